-- Tables of the SolsaDex model (081, EF6 code first: the entity classes' Table/Column attributes) for SQLite,
-- the ones the BV store-data services are run on: the certified fiscal software (PAF-ECF) and its authorized ECFs;
-- and the ETL types and load files the store's load engine (030) registers and reads.
CREATE TABLE "LJV_ID_PAF_ECF" (
    "ID_BELTARO" int NOT NULL,
    "ID_PAF_ECF" integer NOT NULL PRIMARY KEY AUTOINCREMENT,
    "VERSAO_PAF_ECF" nvarchar(20) NOT NULL,
    "NOME_COMERCIAL" nvarchar(100) NOT NULL,
    "PRINCIPAL_EXE_NOME" nvarchar(100) NOT NULL,
    "PRINCIPAL_EXE_MD5" nvarchar(32) NOT NULL,
    "LISTA_EXE_MD5" nvarchar(32) NOT NULL,
    "VERSAO_ER_PAF_ECF" nvarchar(10) NOT NULL,
    "LAUDO_PAF_ECF" nvarchar(20) NOT NULL,
    "SH_RAZAO_SOCIAL" nvarchar(90) NOT NULL,
    "SH_CNPJ" nvarchar(19) NOT NULL,
    "SH_IE" nvarchar(19) NOT NULL,
    "SH_IM" nvarchar(19) NOT NULL,
    "SH_ENDERECO" nvarchar(100),
    "SH_TELEFONE" nvarchar(20),
    "SH_CONTATO" nvarchar(90) NOT NULL,
    "LX_STATUS_REGISTRO" tinyint NOT NULL
);
CREATE TABLE "LJV_ID_PAF_ECF_AUTORIZADO" (
    "ID_BELTARO" int NOT NULL,
    "ID_PAF_ECF_AUTORIZADO" uniqueidentifier NOT NULL PRIMARY KEY,
    "ID_PAF_ECF" int NOT NULL REFERENCES "LJV_ID_PAF_ECF" ("ID_PAF_ECF"),
    "ID_ECF" uniqueidentifier NOT NULL,
    "ID_TERMINAL" int NOT NULL
);
CREATE TABLE "LJ_LX_ETL_TIPO" (
    "DESC_ETL_TIPO" nvarchar(40) NOT NULL,
    "EXCLUI_PROCESSO_CONCLUIDO" bit NOT NULL,
    "ID_ETL_TIPO" smallint NOT NULL PRIMARY KEY,
    "INATIVO" bit NOT NULL,
    "ORIGEM" tinyint NOT NULL,
    "DESC_EAD" nvarchar(150),
    "DESC_EAD_DESTINO" nvarchar(150),
    "PERIODO_FECHAMENTO_LOTE" int,
    "DATA_HORA_ULTIMO_LOTE" datetime,
    "INDICA_SOMENTE_MASTER" bit,
    "IND_SOMENTE_ENTIDADE_PRINCIPAL" bit,
    "ORDEM" tinyint NOT NULL
);
CREATE TABLE "LJ_ETL_ARQUIVO" (
    "ID_ETL_TIPO" smallint NOT NULL REFERENCES "LJ_LX_ETL_TIPO" ("ID_ETL_TIPO"),
    "CODIGO_FILIAL" nvarchar(20) NOT NULL,
    "ID_ETL_ARQUIVO" integer NOT NULL PRIMARY KEY AUTOINCREMENT,
    "DATA_HORA_CRIACAO" datetime NOT NULL,
    "XML_ARQUIVO" ntext NOT NULL,
    "PROCESSADO" smallint NOT NULL,
    "DATA_HORA_PROXIMO_PROCESSO" datetime,
    "VERSAO" nvarchar(10),
    "PREFIXO_ERP_ORIGEM" nvarchar(5) NOT NULL,
    "ID_MSG_ENSEMBLE" int
);
