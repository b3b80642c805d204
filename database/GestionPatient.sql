-- GestionPatient: the suite's Access database, for the Jet OLE DB stand-in over SQLite (stubs/Jet).
-- Make the file with:  sqlite3 bin/GestionPatient.mdb < database/GestionPatient.sql
-- Dates are Julian-day numbers (local time); Yes/No are 0/1; saved queries are in MSysSavedQueries.

CREATE TABLE Patient (
  id_Patient INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(100) NOT NULL,
  Prenom VARCHAR(100) NOT NULL,
  Sexe VARCHAR(1) NOT NULL DEFAULT 'M',
  DateNaissance DATETIME NOT NULL,
  Adresse VARCHAR(255) NOT NULL DEFAULT '',
  CodePostal VARCHAR(10) NOT NULL DEFAULT '',
  Ville VARCHAR(100) NOT NULL DEFAULT '',
  Mail VARCHAR(255) NOT NULL DEFAULT '',
  Telephone VARCHAR(30) NOT NULL DEFAULT '',
  Honoraire LONG NOT NULL DEFAULT 0,
  Dette_Patient LONG NOT NULL DEFAULT 0,
  DateInscription DATETIME NOT NULL DEFAULT (julianday('now','localtime','start of day')),
  MAJ DATETIME NOT NULL DEFAULT (julianday('now','localtime')),
  id_Medecin LONG NULL,
  id_Homeopathe LONG NULL,
  id_Reputation LONG NULL,
  id_Honoraire LONG NULL,
  FicheMedicale LONGTEXT NOT NULL DEFAULT '',
  Biodynamics LONGTEXT NOT NULL DEFAULT '',
  HE LONGTEXT NOT NULL DEFAULT '',
  Kinergetique LONGTEXT NOT NULL DEFAULT '',
  FICHE_SUPPL_1 LONGTEXT NOT NULL DEFAULT '',
  FICHE_SUPPL_2 LONGTEXT NOT NULL DEFAULT '',
  FICHE_SUPPL_3 LONGTEXT NOT NULL DEFAULT '',
  FICHE_SUPPL_4 LONGTEXT NOT NULL DEFAULT ''
);
CREATE INDEX Patient_Nom ON Patient (Nom, Prenom);

CREATE TABLE RendezVous (
  id_rdv INTEGER PRIMARY KEY AUTOINCREMENT,
  id_Patient LONG NOT NULL,
  Debut DATETIME NOT NULL,
  Fin DATETIME NOT NULL,
  Titre VARCHAR(255) NOT NULL DEFAULT '',
  Message LONGTEXT NOT NULL DEFAULT '',
  came_to_rdv YESNO NOT NULL DEFAULT 0,
  a_paye YESNO NOT NULL DEFAULT 0,
  Honoraire LONG NOT NULL DEFAULT 0
);
CREATE INDEX RendezVous_Patient ON RendezVous (id_Patient);
CREATE INDEX RendezVous_Debut ON RendezVous (Debut);

CREATE TABLE Prescription (
  id_Prescription INTEGER PRIMARY KEY AUTOINCREMENT,
  id_Patient LONG NOT NULL,
  id_medicament LONG NOT NULL,
  Date_P DATETIME NOT NULL,
  Rmq LONGTEXT NOT NULL DEFAULT ''
);
CREATE INDEX Prescription_Patient ON Prescription (id_Patient);

CREATE TABLE Medicament (
  id_medicament INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(255) NOT NULL,
  Rmq LONGTEXT NOT NULL DEFAULT '',
  id_TypeMedicament LONG NULL
);

CREATE TABLE TypeMedicament (
  id_TypeMedicament INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(255) NOT NULL,
  Rmq LONGTEXT NOT NULL DEFAULT ''
);

CREATE TABLE Photo (
  id_photo INTEGER PRIMARY KEY AUTOINCREMENT,
  id_patient LONG NOT NULL,
  BinPic LONGBLOB NOT NULL,
  thumb LONGBLOB NOT NULL,
  Remarques LONGTEXT NOT NULL DEFAULT ''
);
CREATE INDEX Photo_Patient ON Photo (id_patient);

CREATE TABLE Medecin (
  id_Medecin INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(100) NOT NULL,
  Prenom VARCHAR(100) NOT NULL DEFAULT '',
  Adresse VARCHAR(255) NOT NULL DEFAULT '',
  CodePostal VARCHAR(10) NOT NULL DEFAULT '',
  Ville VARCHAR(100) NOT NULL DEFAULT '',
  Telephone VARCHAR(30) NOT NULL DEFAULT '',
  Mail VARCHAR(255) NOT NULL DEFAULT '',
  Rmq LONGTEXT NOT NULL DEFAULT ''
);

CREATE TABLE Reputation (
  id_Reputation INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(255) NOT NULL
);

-- The mutuelles.
CREATE TABLE Honoraire (
  id_Honoraire INTEGER PRIMARY KEY AUTOINCREMENT,
  Nom VARCHAR(255) NOT NULL,
  Rmq LONGTEXT NOT NULL DEFAULT ''
);

-- Saved queries: Params = name:OleDbType in calling order; Body = SQLite SQL with ?1..?n bound by position.
CREATE TABLE MSysSavedQueries (
  Name VARCHAR(64) PRIMARY KEY COLLATE NOCASE,
  Params LONGTEXT NOT NULL,
  Body LONGTEXT NOT NULL
);

INSERT INTO MSysSavedQueries VALUES ('SELECT_PrescriptionOnPatient', '[_ID]:Integer',
 'SELECT p.id_Prescription AS id_Prescription, p.id_Patient AS id_Patient, p.id_medicament AS "p.id_medicament", p.Date_P AS Date_P, p.Rmq AS "p.Rmq", m.id_medicament AS "m.id_medicament", m.Nom AS Nom, m.Rmq AS "m.Rmq", m.id_TypeMedicament AS id_TypeMedicament FROM Prescription AS p, Medicament AS m WHERE p.id_Patient = ?1 AND p.id_medicament = m.id_medicament');
INSERT INTO MSysSavedQueries VALUES ('INSERT_Photo', '[_ID]:Integer;[_Pic]:Binary;[_Thumb]:Binary;[_Rmq]:Variant',
 'INSERT INTO Photo (id_patient, BinPic, thumb, Remarques) VALUES (?1, ?2, ?3, ?4)');
INSERT INTO MSysSavedQueries VALUES ('UPDATE_FicheMedicale', '_ID:Integer;_FicheMedicale:Variant;_Biodynamics:Variant;_HE:Variant;_Kinergetique:Variant;_FICHE_SUPPL_1:Variant;_FICHE_SUPPL_2:Variant;_FICHE_SUPPL_3:Variant;_FICHE_SUPPL_4:Variant;_MAJ:Date',
 'UPDATE Patient SET FicheMedicale = ?2, Biodynamics = ?3, HE = ?4, Kinergetique = ?5, FICHE_SUPPL_1 = ?6, FICHE_SUPPL_2 = ?7, FICHE_SUPPL_3 = ?8, FICHE_SUPPL_4 = ?9, MAJ = ?10 WHERE id_Patient = ?1');

-- STAT_*: AGE(d) = completed years at today, as REAL.
CREATE VIEW Ages AS SELECT Sexe, CAST((CAST(strftime('%Y','now','localtime') AS INTEGER) - CAST(strftime('%Y', DateNaissance) AS INTEGER))
  - (strftime('%m-%d','now','localtime') < strftime('%m-%d', DateNaissance)) AS REAL) AS Age FROM Patient;
INSERT INTO MSysSavedQueries VALUES ('STAT_AgeMoyen', '', 'SELECT AVG(Age) FROM Ages');
INSERT INTO MSysSavedQueries VALUES ('STAT_AgeMoyenFemme', '', 'SELECT AVG(Age) FROM Ages WHERE Sexe = ''F''');
INSERT INTO MSysSavedQueries VALUES ('STAT_AgeMoyenHomme', '', 'SELECT AVG(Age) FROM Ages WHERE Sexe = ''M''');
INSERT INTO MSysSavedQueries VALUES ('STAT_MaxAge', '', 'SELECT MAX(Age) FROM Ages');
INSERT INTO MSysSavedQueries VALUES ('STAT_MaxAgeFemme', '', 'SELECT MAX(Age) FROM Ages WHERE Sexe = ''F''');
INSERT INTO MSysSavedQueries VALUES ('STAT_MaxAgeHomme', '', 'SELECT MAX(Age) FROM Ages WHERE Sexe = ''M''');
INSERT INTO MSysSavedQueries VALUES ('STAT_Ages', '', 'SELECT Age FROM Ages');
INSERT INTO MSysSavedQueries VALUES ('STAT_AgesFemmes', '', 'SELECT Age FROM Ages WHERE Sexe = ''F''');
INSERT INTO MSysSavedQueries VALUES ('STAT_AgesHommes', '', 'SELECT Age FROM Ages WHERE Sexe = ''M''');
INSERT INTO MSysSavedQueries VALUES ('STAT_CountPatient', '', 'SELECT COUNT(*) FROM Patient');
INSERT INTO MSysSavedQueries VALUES ('STAT_CountPatientFemme', '', 'SELECT COUNT(*) FROM Patient WHERE Sexe = ''F''');
INSERT INTO MSysSavedQueries VALUES ('STAT_CountPatientHomme', '', 'SELECT COUNT(*) FROM Patient WHERE Sexe = ''M''');
