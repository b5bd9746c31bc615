-- Tables of the SolsaDex model (081, EF6 code first: the entity classes' Table/Column attributes) for SQLite,
-- the ones the BV store-data services are run on: the certified fiscal software (PAF-ECF) and its authorized ECFs.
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
