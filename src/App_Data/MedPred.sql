-- Schema MedPred (MariaDB): utenti e device (SteamWare), pazienti, file, sezioni di visita, liste.
-- Si può rieseguire: crea solo ciò che manca.

CREATE TABLE IF NOT EXISTS Utenti (
  USER_NAME varchar(100) NOT NULL PRIMARY KEY,
  Cognome varchar(50) NOT NULL DEFAULT '',
  Nome varchar(50) NOT NULL DEFAULT '',
  CodGruppo varchar(20) NOT NULL,
  authKey varchar(50) NOT NULL,
  NumAuth int NOT NULL DEFAULT 1,
  Attivo tinyint(1) NOT NULL DEFAULT 1,
  ReqReset datetime NULL
);

CREATE TABLE IF NOT EXISTS AnagDevices (
  IdxDevice int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  USER_NAME varchar(100) NOT NULL,
  DeviceSecret varchar(50) NOT NULL UNIQUE,
  lastIPv4 varchar(50),
  Host varchar(255),
  Description varchar(500),
  lastAccess datetime
);

CREATE TABLE IF NOT EXISTS GruppiDiritti (
  CodGruppo varchar(20) NOT NULL,
  Diritto varchar(50) NOT NULL,
  PRIMARY KEY (CodGruppo, Diritto)
);

CREATE TABLE IF NOT EXISTS GruppiPagine (
  CodGruppo varchar(20) NOT NULL,
  Pagina varchar(50) NOT NULL,
  PRIMARY KEY (CodGruppo, Pagina)
);

CREATE TABLE IF NOT EXISTS AnagPazienti (
  IdxPaziente int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Cognome varchar(50) NOT NULL,
  Nome varchar(50) NOT NULL,
  DataNasc date NOT NULL,
  CodFisc varchar(16),
  Telefono varchar(30),
  Note text
);

CREATE TABLE IF NOT EXISTS tblFiles (
  IdxFile int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Gruppo varchar(20),
  IdxPaziente int NOT NULL,
  FileName varchar(255) NOT NULL,
  ContentType varchar(100) NOT NULL,
  Data longblob NOT NULL,
  DataMod datetime NOT NULL
);

-- valori delle liste a discesa delle visite
CREATE TABLE IF NOT EXISTS Liste (
  Tipo varchar(50) NOT NULL,
  Valore varchar(50) NOT NULL,
  PRIMARY KEY (Tipo, Valore)
);

-- sezioni di visita, una riga per paziente e data
CREATE TABLE IF NOT EXISTS VAC (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  FamMCCV varchar(50), Ipertens varchar(50), IpertensYtd varchar(50), Diabete varchar(50), DiabeteYtd varchar(50),
  Ipercolest varchar(50), IpercolestYtd varchar(50), Fumo varchar(50), FumoYtd varchar(50), Alcool varchar(50),
  AlcoolYtd varchar(50), Sovrapp varchar(50), SovrappYtd varchar(50), Sedent varchar(50), AdesTerap varchar(50),
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VBMA (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  FukudaIpot varchar(50),
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VCP (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  PlaccheVas varchar(50),
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VL (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  Esami text,
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VP (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  FigComplRey_Copia varchar(50), FigComplRey_RipDiff varchar(50), StroopTestInterfErr varchar(50),
  StroopTestInterfTemp varchar(50), Test15ParReyImm varchar(50), Test15ParReyDif varchar(50),
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VSV (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  Lavoro varchar(50), Pesce varchar(50), Cereali varchar(50), StileVita varchar(50), FreqAll varchar(50),
  MezzoTrasp varchar(50), Verdure varchar(50), Legumi varchar(50), Frutta varchar(50), Noci varchar(50),
  Grassi varchar(50), Vino varchar(50), CarneLatt varchar(50),
  PRIMARY KEY (IdxPaziente, DataVisita)
);
CREATE TABLE IF NOT EXISTS VRF (
  IdxPaziente int NOT NULL, DataVisita date NOT NULL,
  Referto text,
  PRIMARY KEY (IdxPaziente, DataVisita)
);

-- gruppi: ADMIN (tutto), MEDICO (scrive), MEDICOREF (legge, report senza stampa), SEGRETERIA (solo pazienti)
INSERT IGNORE INTO GruppiDiritti (CodGruppo, Diritto) VALUES
  ('ADMIN', 'SuperAdmin'), ('ADMIN', 'Write'), ('MEDICO', 'Write'), ('SEGRETERIA', 'Write'), ('MEDICOREF', 'MedicoRef');
INSERT IGNORE INTO GruppiPagine (CodGruppo, Pagina)
  SELECT g.CodGruppo, p.Pagina FROM
    (SELECT 'ADMIN' AS CodGruppo UNION SELECT 'MEDICO' UNION SELECT 'MEDICOREF') g,
    (SELECT 'Accettazione' AS Pagina UNION SELECT 'AccettazioneEdit' UNION SELECT 'Visite' UNION SELECT 'Attivita'
     UNION SELECT 'VAC' UNION SELECT 'VBMA' UNION SELECT 'VCP' UNION SELECT 'VL' UNION SELECT 'VP' UNION SELECT 'VSV'
     UNION SELECT 'VRF') p;
INSERT IGNORE INTO GruppiPagine (CodGruppo, Pagina) VALUES ('SEGRETERIA', 'Accettazione'), ('SEGRETERIA', 'AccettazioneEdit');

-- amministratore: registra il suo device da UserAdmin?addDeviceByKey=lvabe con questa auth key
INSERT IGNORE INTO Utenti (USER_NAME, Cognome, Nome, CodGruppo, authKey, NumAuth, Attivo) VALUES
  ('admin@medpred.local', 'Amministratore', 'MedPred', 'ADMIN', 'CambiamiSubito2024', 3, 1);

INSERT IGNORE INTO Liste (Tipo, Valore)
  SELECT t.Tipo, v.Valore FROM
    (SELECT 'FamMCCV' AS Tipo UNION SELECT 'Ipertens' UNION SELECT 'IpertensYtd' UNION SELECT 'Diabete' UNION SELECT 'DiabeteYtd'
     UNION SELECT 'Ipercolest' UNION SELECT 'IpercolestYtd' UNION SELECT 'Fumo' UNION SELECT 'FumoYtd' UNION SELECT 'Alcool'
     UNION SELECT 'AlcoolYtd' UNION SELECT 'Sovrapp' UNION SELECT 'SovrappYtd' UNION SELECT 'Sedent' UNION SELECT 'AdesTerap'
     UNION SELECT 'FukudaIpot' UNION SELECT 'PlaccheVas') t,
    (SELECT 'No' AS Valore UNION SELECT 'Si' UNION SELECT 'Non noto') v;
INSERT IGNORE INTO Liste (Tipo, Valore)
  SELECT t.Tipo, v.Valore FROM
    (SELECT 'FigComplRey_Copia' AS Tipo UNION SELECT 'FigComplRey_RipDiff' UNION SELECT 'StroopTestInterfErr'
     UNION SELECT 'StroopTestInterfTemp' UNION SELECT 'Test15ParReyImm' UNION SELECT 'Test15ParReyDif') t,
    (SELECT 'Normale' AS Valore UNION SELECT 'Borderline' UNION SELECT 'Patologico') v;
INSERT IGNORE INTO Liste (Tipo, Valore)
  SELECT t.Tipo, v.Valore FROM
    (SELECT 'Pesce' AS Tipo UNION SELECT 'Cereali' UNION SELECT 'FreqAll' UNION SELECT 'Verdure' UNION SELECT 'Legumi'
     UNION SELECT 'Frutta' UNION SELECT 'Noci' UNION SELECT 'Grassi' UNION SELECT 'Vino' UNION SELECT 'CarneLatt') t,
    (SELECT 'Mai' AS Valore UNION SELECT 'Settimanale' UNION SELECT 'Giornaliero') v;
INSERT IGNORE INTO Liste (Tipo, Valore) VALUES
  ('Lavoro', 'Sedentario'), ('Lavoro', 'Manuale'), ('Lavoro', 'Pensionato'),
  ('StileVita', 'Sedentario'), ('StileVita', 'Moderato'), ('StileVita', 'Attivo'),
  ('MezzoTrasp', 'Auto'), ('MezzoTrasp', 'Mezzi pubblici'), ('MezzoTrasp', 'Bici o piedi');
