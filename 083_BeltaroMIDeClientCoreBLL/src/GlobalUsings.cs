// 083 names UtilTransfomadores unqualified (and once as Beltaro.MIDe.Client.Core.Common.UtilTransfomadores, which no part
// declares): the class is 089's, in Beltaro.MID6600.BO.SEFAZ.Transformadores.
global using UtilTransfomadores = Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores;
