/*
 * Flattens a promotion engine response into two-dimensional object tables. Each table keeps its
 * column names in row 0 and its data from row 1 on, and child rows point to their parents by id.
 * ListPromoForArrays fills options, promotions, benefits and applied items. When any item exists,
 * ApplyPromo then computes each item's discount per option, and UpdateOptionFIN sums those
 * discounts into the option table. Suggestions and loyalty vouchers are tabled last. Tables are
 * built in fixed-size buffers and cut by ResizeArray to the rows used. The results are left in the
 * public properties for the caller to read after the call.
 */
using MotorSynthesis.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MotorSynthesis.BusinessLogic
{
    public class ListTOArray
    {
        /// <summary>
        /// In every table except arrItemApply, column 0 of a data row holds its own id, which
        /// equals its row index. arrPromo, arrBenefit and arrItem also carry their parent's id in
        /// column 1.
        /// </summary>
        public Object[,] arrOpt { get; set; }
        public Object[,] arrPromo { get; set; }
        public Object[,] arrBenefit { get; set; }
        public Object[,] arrItem { get; set; }
        public Object[,] arrItemApply { get; set; }
        public Object[,] arrSuggestions { get; set; }
        public Object[,] arrVoucher { get; set; }

        private bool DiscountForItem { get; set; }

        /// <summary>
        /// Visits options, then their promotions, benefits and applied items, depth first. Each
        /// level is numbered by its own counter, which runs across the whole response rather than
        /// restarting under each parent.
        /// </summary>
        public void ListPromoForArrays(ResponseEngine response, List<Entity.item> lstProductItens, bool _DiscountForItem)
        {
            string sOption;
            int iSeqOpt = 0;
            int iSeqPromo = 0;
            int iSeqBenefit = 0;
            int iSeqItem = 0;
            int iQtd_Promo;
            // Each buffer has room for 500 rows, header included. The column counts must equal the
            // widths later passed to ResizeArray.
            object[,] arrOpt = new Object[500, 4];
            object[,] arrPromo = new Object[500, 5];
            object[,] arrBenefit = new Object[500, 23];
            object[,] arrItem = new Object[500, 7];

            DiscountForItem = _DiscountForItem;

            foreach (Optional enOpt in response.Message.optional)
            {
                sOption = "";
                iQtd_Promo = 0;
                // The header row is written only before the first option, so the first option gets
                // row and id 1.
                if (iSeqOpt == 0)
                {
                    arrOpt.SetValue("IdOpcao", iSeqOpt, 0);
                    arrOpt.SetValue("DescOpcao", iSeqOpt, 1);
                    arrOpt.SetValue("ValorBeneficio", iSeqOpt, 2);
                    arrOpt.SetValue("QtdPromo", iSeqOpt, 3);
                    iSeqOpt++;
                }
                foreach (Promo enPromo in enOpt.promo)
                {
                    // The option description joins its promotion codes; for example, codes A and B
                    // give "A - B".
                    sOption += (sOption.Length > 0 ? " - " : "") + enPromo.code;
                    iQtd_Promo++;
                    foreach (Entity.Benefit enBenefit in enPromo.benefit)
                    {
                        foreach (ItemApply enApplyItem in enBenefit.apply.item)
                        {
                            // Items are written before their benefit, so the parent id is
                            // predicted. SetValueArray stores a row at index seq + 1 and gives it
                            // that id, so iSeqBenefit + 1 is the id the current benefit receives
                            // below. Example: the first benefit's items get IdBenefit 1, and that
                            // benefit then lands in row 1 with id 1.
                            arrItem = SetValueArray(enApplyItem, arrItem, iSeqItem, (iSeqBenefit + 1), "IdBenefit");
                            iSeqItem++;
                        }
                        arrBenefit = SetValueArray(enBenefit, arrBenefit, iSeqBenefit, (iSeqPromo + 1), "IdPromo");
                        iSeqBenefit++;
                    }
                    // iSeqOpt is already the current option's row and id here, because the header
                    // raised it before the first option.
                    arrPromo = SetValueArray(enPromo, arrPromo, iSeqPromo, iSeqOpt, "IdOpcao");
                    iSeqPromo++;
                }
                // The option row is completed after its promotions are read. Column 2, the benefit
                // value, is filled later by UpdateOptionFIN.
                arrOpt.SetValue(iSeqOpt, iSeqOpt, 0);
                arrOpt.SetValue(sOption, iSeqOpt, 1);
                arrOpt.SetValue(iQtd_Promo, iSeqOpt, 3);
                iSeqOpt++;
            }

            // A table is kept only if it received rows; otherwise its property is not assigned and
            // keeps its earlier value, which is null on a new instance. arrOpt's counter already
            // includes the header, while the others add 1 for it.
            if (iSeqOpt > 0)
            {
                arrOpt = ResizeArray(arrOpt, 4, iSeqOpt);
                this.arrOpt = arrOpt;
            }
            if (iSeqPromo > 0)
            {
                arrPromo = ResizeArray(arrPromo, 5, iSeqPromo + 1);
                this.arrPromo = arrPromo;
            }
            if (iSeqBenefit > 0)
            {
                arrBenefit = ResizeArray(arrBenefit, 23, iSeqBenefit + 1);
                this.arrBenefit = arrBenefit;
            }
            if (iSeqItem > 0)
            {
                arrItem = ResizeArray(arrItem, 7, iSeqItem + 1);
                this.arrItem = arrItem;
                // Runs only when some benefit applied to an item. this.arrOpt was assigned just
                // above, and UpdateOptionFIN writes option totals into that same array from the
                // arrItemApply table that ApplyPromo has just built.
                ApplyPromo(response, lstProductItens);
                UpdateOptionFIN(this.arrOpt, arrItemApply);
            }


            // Suggestions and loyalty are tabled whether or not any promotion was found, so
            // response.Message.suggestions must not be null.
            ListSuggestionForArray(response.Message.suggestions);
            ListLoyaltyForArray(response);
        }
        /// <summary>
        /// Writes one row per suggested promotion across all suggestion groups, with headers taken
        /// from the first promotion's property names. Up to 200 rows, header included, fit in the
        /// buffer.
        /// </summary>
        public void ListSuggestionForArray(List<Suggestions> lstSuggestions)
        {
            if (lstSuggestions.Count > 0)
            {
                object[,] arrSuggestions = new Object[200, 8];
                int iSeq = 0;

                foreach (Suggestions enOpt in lstSuggestions)
                {
                    foreach (PromoSuggestions enPromo in enOpt.promo)
                    {
                        if (iSeq == 0)
                        {
                            arrSuggestions.SetValue("Id", 0, 0);
                            int iColumnName = 1;
                            foreach (PropertyDescriptor nameOfProperty in TypeDescriptor.GetProperties(enPromo))
                            {
                                // The table has 8 columns, so names past the last column are left out.
                                if (iColumnName >= arrSuggestions.GetLength(1))
                                    break;
                                arrSuggestions.SetValue(nameOfProperty.Name, 0, iColumnName);
                                iColumnName++;
                            }
                            iSeq++;
                        }
                        // The row id equals the row index, and after the header iSeq starts at 1.
                        arrSuggestions.SetValue(iSeq, iSeq, 0);
                        int iControlColumn = 1;
                        var sugPromoPropertys = TypeDescriptor.GetProperties(enPromo);
                        foreach (PropertyDescriptor nameOfProperty in sugPromoPropertys)
                        {
                            Object valueOfProperty = nameOfProperty.GetValue(enPromo);
                            // Values whose type name contains MotorSynthesis are skipped, but the
                            // column counter still advances, so each value stays under its header
                            // name. Null values leave their cell empty.
                            if (valueOfProperty != null && !valueOfProperty.GetType().FullName.Contains("MotorSynthesis"))
                            {
                                arrSuggestions.SetValue(valueOfProperty, iSeq, iControlColumn);
                            }
                            iControlColumn++;
                        }
                        iSeq++;
                    }
                }
                // iSeq already counts the header, so it is the number of rows to keep.
                arrSuggestions = ResizeArray(arrSuggestions, 8, iSeq);
                this.arrSuggestions = arrSuggestions;
            }
        }

        /// <summary>
        /// Allocates an array of T sized by 500 columns and by the number of properties of list[0]
        /// whose names lack "List", plus two rows; it is returned without data. The list needs at
        /// least one element.
        /// </summary>
        public Array CreateNewArray<T>(IList<T> list)
        {
            string listName = list.GetType().Name;
            System.Reflection.PropertyInfo[] properties = list[0].GetType().GetProperties().Where(e => !e.Name.Contains("List")).ToArray();
            T[,] arr = new T[properties.Count() + 2, 500];
            return arr;
        }

        /// <summary>
        /// Writes one data row for RowList at index Id + 1, with that index as its id in column 0
        /// and IDMae as the parent id in column 1. Property values follow from column 2 on, in
        /// TypeDescriptor order, and Id 0 also writes the header row. Any exception is caught and
        /// the array is returned as it stands, so rows beyond the buffer are not stored.
        /// </summary>
        public Object[,] SetValueArray(object RowList, Object[,] arrValue, int Id, int IDMae, string idUpperName = "")
        {
            try
            {
                if (Id == 0)
                {
                    arrValue = SetColumnName(RowList, arrValue, idUpperName);
                }

                Id++;
                arrValue.SetValue(Id, Id, 0);
                arrValue.SetValue(IDMae, Id, 1);

                int iSetValue = 0;
                var properties = TypeDescriptor.GetProperties(RowList);
                foreach (PropertyDescriptor nameOfProperty in properties)
                {
                    Object valueOfProperty = nameOfProperty.GetValue(RowList);
                    // A list property such as a promotion's benefits is skipped here, because the
                    // generic list's full type name includes its MotorSynthesis element type.
                    if (valueOfProperty != null && !valueOfProperty.GetType().FullName.Contains("MotorSynthesis"))
                    {
                        arrValue.SetValue(valueOfProperty, Id, (iSetValue + 2));
                    }
                    iSetValue++;
                }
            }
            catch (Exception)
            {
            }
            return arrValue;
        }

        /// <summary>
        /// Array.Copy treats both rectangular arrays as one row-major run of elements. Copying rows
        /// * cols elements into a [rows, cols] array therefore keeps the first rows rows intact
        /// only when cols equals the original width. Example: a [500, 4] table cut to 3 rows copies
        /// 12 elements, which are rows 0 to 2.
        /// </summary>
        private Object[,] ResizeArray(Object[,] original, int cols, int rows)
        {
            var newArray = new Object[rows, cols];
            Array.Copy(original, newArray, rows * cols);
            return newArray;
        }

        /// <summary>
        /// Builds arrItemApply with one row per option and item sequence, merging repeated benefits
        /// on the same item into that row. Option ids count from 1 in the same order as in
        /// ListPromoForArrays, so they match the arrOpt ids.
        /// </summary>
        private void ApplyPromo(ResponseEngine response, List<Entity.item> lstProductItens)
        {
            string sOption;
            int iSeqOpt = 0;
            int iQtdItem = 0;
            decimal dPrecoUnit = 0;
            bool bDescPorItem;
            object[,] arrApplyItem = new Object[200, 8];
            foreach (Optional enOpt in response.Message.optional)
            {
                sOption = "";
                if (iSeqOpt == 0)
                {
                    arrApplyItem.SetValue("IdOpcao", iSeqOpt, 0);
                    arrApplyItem.SetValue("DescOpcao", iSeqOpt, 1);
                    arrApplyItem.SetValue("Item", iSeqOpt, 2);
                    arrApplyItem.SetValue("PrecoUnit", iSeqOpt, 3);
                    arrApplyItem.SetValue("ValorDesconto", iSeqOpt, 4);
                    arrApplyItem.SetValue("ResiduoDesconto", iSeqOpt, 5);
                    arrApplyItem.SetValue("ValorTotalBenef", iSeqOpt, 6);
                    arrApplyItem.SetValue("ValorItemBenef", iSeqOpt, 7);
                    iSeqOpt++;
                }
                foreach (Entity.Promo enPromo in enOpt.promo)
                {
                    sOption += (sOption.Length > 0 ? " - " : "") + enPromo.code;
                    foreach (Entity.Benefit enBenefit in enPromo.benefit)
                    {
                        // LINEBYLINE, in any letter case and with spaces trimmed, selects the
                        // per-unit split in SetApplyItem. Any other method treats the benefit as
                        // one total for the line.
                        bDescPorItem = (String.Equals(enBenefit.applicationMethod.Trim().ToUpper(), "LINEBYLINE") ? true : false);

                        foreach (Entity.ItemApply enApplyItem in enBenefit.apply.item)
                        {
                            // Takes the quantity and price of the product line with the same seq.
                            // When no line matches, the values from the previous match are used,
                            // and they are zero before any match.
                            foreach (Entity.item enProductItem in lstProductItens)
                            {
                                if (enProductItem.seq == enApplyItem.seq)
                                {
                                    iQtdItem = enProductItem.qty;
                                    dPrecoUnit = enProductItem.xprice;
                                    break;
                                }
                            }
                            arrApplyItem = SetApplyItem(arrApplyItem, iSeqOpt, sOption, enApplyItem.seq, enApplyItem.value
                                , iQtdItem, dPrecoUnit, bDescPorItem, enApplyItem.qty);
                        }
                    }
                }
                iSeqOpt++;
            }

            if (iSeqOpt > 0)
            {
                // With its default arguments, NumberLine returns the first row whose column 0 is
                // empty, which is the number of rows filled, header included.
                arrApplyItem = ResizeArray(arrApplyItem, 8, NumberLine(arrApplyItem));
                this.arrItemApply = arrApplyItem;
            }
        }

        /// <summary>
        /// Adds or merges the row for this option and item seq. The columns are: 0 option id, 1
        /// description, 2 item seq, 3 unit price, 4 per-unit discount, 5 residue or accumulated
        /// discount, 6 total benefit, 7 accumulated amount for the split. The DiscountForItem
        /// parameter hides the property of the same name.
        /// </summary>
        private Object[,] SetApplyItem(Object[,] arrValue, int id_opt, string OptName, int seq,
                                        decimal ValueBenef, int Qtd_Item, decimal ValueItem, bool DiscountForItem
                                        , decimal qty_promo)
        {
            decimal dRounded, dBenefit, dBenefAux, nRatio; ;
            // ValueItem is divided by the quantity to get the unit price, so Qtd_Item must not be
            // zero, or the decimal division throws DivideByZeroException.
            decimal Valor_Unitario = ValueItem / Qtd_Item;
            decimal Valor_Item = ValueBenef;
            int iLinha = this.NumberLine(arrValue, id_opt, seq);
            decimal nQtd_Item = Convert.ToDecimal(Qtd_Item);
            // An empty cell converts to 0, so a row counts as existing only once it holds a
            // positive total benefit.
            bool exists = Convert.ToDecimal(arrValue.GetValue(iLinha, 6)) > 0;


            if (DiscountForItem)
            {
                // Verifica se ja algum beneficio calculado com esse item            
                if (exists)
                {
                    Valor_Item = Convert.ToDecimal(arrValue.GetValue(iLinha, 6)) + ValueBenef;
                    nRatio = Convert.ToDecimal(arrValue.GetValue(iLinha, 7)) + ((ValueBenef / nQtd_Item) * qty_promo);
                    dRounded = Convert.ToDecimal(arrValue.GetValue(iLinha, 5));
                }
                else
                {
                    nRatio = ValueBenef;
                    dRounded = 0;
                }

                // Splits nRatio into a per-unit amount cut to cents plus the cents left over.
                // Example: a benefit of 10 on 3 units gives Truncar(3.3333) = 3.33, and 3.33 times
                // 3 is 9.99, so dBenefAux is 0.01, dBenefit is 3.33 and dRounded is 0.01.
                dBenefAux = (nRatio - (Truncar(nRatio / nQtd_Item) * nQtd_Item));
                // Verifica se o valor e exato, se não verificar o desconto por item e do arredondamento 
                if (dBenefAux > 0)
                {
                    dBenefit = ((nRatio - dBenefAux) / Qtd_Item);
                    dRounded += dBenefAux;
                }
                else
                {
                    dBenefit = (nRatio / Qtd_Item);
                }

                // Caso o desconto dado seja maior que o preço do item gera o residuo 0,01
                if (Valor_Unitario <= dBenefit)
                {
                    // Example: with a unit price of 3.00 and dBenefit 3.33, the discount becomes
                    // 2.99 per unit, the total becomes 8.97, and a residue of 0.01 becomes 0.02.
                    dBenefit = (Valor_Unitario - Convert.ToDecimal(0.01));
                    Valor_Item = ((dBenefit) * Qtd_Item);
                    dRounded = dRounded + Convert.ToDecimal(0.01);
                }
            }
            else
            {
                // Without the per-unit split, column 5 accumulates the whole benefit, while the
                // per-unit discount and column 7 carry over unchanged.
                if (exists)
                {
                    Valor_Item = Convert.ToDecimal(arrValue.GetValue(iLinha, 6)) + ValueBenef;
                    dBenefit = Convert.ToDecimal(arrValue.GetValue(iLinha, 4));
                    dRounded = Convert.ToDecimal(arrValue.GetValue(iLinha, 5)) + ValueBenef;
                    nRatio = Convert.ToDecimal(arrValue.GetValue(iLinha, 7));
                }
                else
                {
                    dRounded = ValueBenef;
                    dBenefit = 0;
                    nRatio = 0;
                }
                // Caps the accumulated discount at the line value. Example: for a line value of 50
                // with benefits of 30 then 25, the second call reaches 55, so columns 5 and 6
                // become 50 and the per-unit discount becomes 0.
                if (ValueItem <= dRounded)
                {
                    dRounded = ValueItem;
                    Valor_Item = ValueItem;
                    dBenefit = 0;
                }
            }
            arrValue.SetValue(id_opt, iLinha, 0);
            arrValue.SetValue(OptName, iLinha, 1);
            arrValue.SetValue(seq, iLinha, 2);
            arrValue.SetValue(Valor_Unitario, iLinha, 3);
            arrValue.SetValue(dBenefit, iLinha, 4);
            arrValue.SetValue(dRounded, iLinha, 5);
            arrValue.SetValue(Valor_Item, iLinha, 6);
            arrValue.SetValue(nRatio, iLinha, 7);
            return arrValue;
        }

        /// <summary>
        /// For each option row, sums column 6 of every applied-item row that carries that option id
        /// and stores the sum in the option's ValorBeneficio column. An empty id cell converts to 0
        /// and never matches, and an option with no applied items gets 0.
        /// </summary>
        private void UpdateOptionFIN(Object[,] _arrOption, Object[,] _arrApplyItem)
        {
            int iRowMaxOption = _arrOption.GetUpperBound(0);
            int iRowMaxApply = _arrApplyItem.GetUpperBound(0);
            decimal dValueItem;
            for (int iOption = 1; iOption <= iRowMaxOption; iOption++)
            {
                dValueItem = 0;
                for (int iItem = 1; iItem <= iRowMaxApply; iItem++)
                {
                    if (iOption == Convert.ToDecimal(_arrApplyItem.GetValue(iItem, 0)))
                        dValueItem += Convert.ToDecimal(_arrApplyItem.GetValue(iItem, 6));
                }
                _arrOption.SetValue(dValueItem, iOption, 2);
            }
        }

        /// <summary>
        /// Cuts to two decimals toward zero: 3.3333 gives 3.33, and -1.239 gives -1.23.
        /// </summary>
        private decimal Truncar(decimal valor)
        {
            valor *= 100;
            valor = System.Math.Truncate(valor);
            valor /= 100;
            return valor;
        }

        /// <summary>
        /// Returns the first row that is either empty in column 0 or matches both the option id in
        /// column 0 and the item seq in column 2, compared as text. The header row never matches,
        /// because its cells hold names.
        /// </summary>
        private int NumberLine(Object[,] arrValue, int id_opt = 0, int seq = 0)
        {
            int iLinha = 0;
            for (int i = 0; i <= (arrValue.Length); i++)
            {
                if (arrValue.GetValue(i, 0) == null || (arrValue.GetValue(i, 0).ToString() == id_opt.ToString() && arrValue.GetValue(i, 2).ToString() == seq.ToString()))
                {
                    iLinha = i;
                    break;
                }
            }
            return iLinha;
        }

        /// <summary>
        /// Writes "Id" and the parent column name in columns 0 and 1 when idUpperName is given,
        /// then every property name from column 2 on, in the order SetValueArray uses for values.
        /// Exceptions are caught, and the names written so far are kept.
        /// </summary>
        private Object[,] SetColumnName(object RowList, Object[,] arrValue, string idUpperName = "")
        {
            try
            {
                int iColumnFirst = 0;
                if (idUpperName.Length > 0)
                {
                    arrValue.SetValue("Id", 0, 0);
                    arrValue.SetValue(idUpperName, 0, 1);
                    iColumnFirst = 2;
                }
                int iId = 0;
                var RowPropertys = TypeDescriptor.GetProperties(RowList);
                foreach (PropertyDescriptor nameOfProperty in RowPropertys)
                {
                    string nameOfColumn = nameOfProperty.Name;
                    if (nameOfColumn != null && !nameOfColumn.GetType().FullName.Contains("MotorSynthesis"))
                    {
                        arrValue.SetValue(nameOfColumn, 0, iId + iColumnFirst);
                    }
                    iId++;
                }
            }
            catch (Exception)
            {
            }
            return arrValue;
        }

        /// <summary>
        /// Builds arrVoucher with one row per coupon, then merges each loyalty error into the
        /// coupon row with the same seq or appends a new row for it. Nothing is built when loyalty
        /// is absent or has neither coupons nor errors. The coupons and errors collections must not
        /// be null.
        /// </summary>
        private void ListLoyaltyForArray(ResponseEngine response)
        {
            int iLinha = 0;
            String strError = "";
            Object[,] arrVoucher = new Object[500, 11];

            loyalty loyalty = response.Message.loyalty;
            if (loyalty == null)
                return;
            if (loyalty.coupons.coupon.Count > 0 || loyalty.errors.error.Count > 0)
            {
                arrVoucher.SetValue("IdVoucher", iLinha, 0);
                arrVoucher.SetValue("seq", iLinha, 1);
                arrVoucher.SetValue("ack_error", iLinha, 2);
                arrVoucher.SetValue("type_error", iLinha, 3);
                arrVoucher.SetValue("info", iLinha, 4);
                arrVoucher.SetValue("ack", iLinha, 5);
                arrVoucher.SetValue("amount", iLinha, 6);
                arrVoucher.SetValue("barcode", iLinha, 7);
                arrVoucher.SetValue("couponId", iLinha, 8);
                arrVoucher.SetValue("msg_error", iLinha, 9);
                arrVoucher.SetValue("voucherPrint", iLinha, 10);
                iLinha++;
                int iPosition ;
                foreach (couponResponseValidationItem coupons in loyalty.coupons.coupon)
                {
                    arrVoucher.SetValue(iLinha, iLinha, 0);
                    arrVoucher.SetValue(coupons.seq, iLinha, 1);
                    arrVoucher.SetValue(0, iLinha, 2);
                    arrVoucher.SetValue(coupons.ack, iLinha, 5);
                    arrVoucher.SetValue(coupons.amount, iLinha, 6);
                    arrVoucher.SetValue(coupons.barcode, iLinha, 7);
                    arrVoucher.SetValue(coupons.couponId, iLinha, 8);
                    if (!String.IsNullOrEmpty(coupons.voucherPrint))
                    {
                        // Line feeds become the two characters backslash and n, so each voucher
                        // text fits in one cell as a single line.
                        arrVoucher.SetValue(coupons.voucherPrint.Replace((char.ConvertFromUtf32(10)).ToString(), "\\n").ToString(), iLinha, 10);
                    }
                    if (coupons.ack != 0)
                    {
                        strError = Extensions.AcknowledgeMessage.GetDescription(coupons.ack);
                        arrVoucher.SetValue(strError, iLinha, 9);
                    }
                    iLinha++;
                }

                foreach (errorResponseValidationItem erros in loyalty.errors.error)
                {
                    iPosition = 0;
                    // Searches the rows filled so far for one with the same seq. Row iLinha is
                    // still empty and is passed over by the null check.
                    for (int iMatriz = 1; iMatriz <= iLinha; iMatriz++)
                    {
                        if (arrVoucher.GetValue(iMatriz, 0) != null &&
                            (arrVoucher.GetValue(iMatriz, 0).ToString() == iMatriz.ToString() && 
                            arrVoucher.GetValue(iMatriz, 1).ToString() == erros.seq.ToString()))
                        {
                            iPosition = iMatriz;
                            break;
                        }
                    }
                    // When no coupon matches, the error takes the next free row, and iLinha
                    // advances below only in that case. Example: coupons with seq 1 and 2 fill
                    // rows 1 and 2. An error for seq 2 then overwrites row 2's error, ack and
                    // amount columns, while an error for seq 5 goes to row 3.
                    if (iPosition == 0)
                        iPosition = iLinha;
                    arrVoucher.SetValue(iPosition, iPosition, 0);
                    arrVoucher.SetValue(erros.seq, iPosition, 1);
                    arrVoucher.SetValue(erros.ack, iPosition, 2);
                    arrVoucher.SetValue(erros.type, iPosition, 3);
                    // The error type is written to both type_error and info.
                    arrVoucher.SetValue(erros.type, iPosition, 4);
                    arrVoucher.SetValue(0, iPosition, 5);
                    arrVoucher.SetValue(0, iPosition, 6);
                    if (erros.ack != 0)
                    {
                        strError = Extensions.AcknowledgeMessage.GetDescription(erros.ack);
                        arrVoucher.SetValue(strError, iPosition, 9);
                    }
                    if (iPosition == iLinha)
                        iLinha++;
                }
                if (iLinha > 0)
                {
                    // iLinha counts the header, so it is the number of rows kept.
                    arrVoucher = ResizeArray(arrVoucher, 11, iLinha);
                    this.arrVoucher = arrVoucher;
                }
            }
        }
    }      
}
