-- The achwizard catalog, as SQLite DDL (make-data-file.sh turns it into achwizard_data.mdf).
-- Declared types are the SQL Server names Mono.Data.Sqlite reads back as the .NET types the code
-- casts to: int -> Int32, decimal -> Decimal, bit -> Boolean, datetime -> DateTime.
-- Foreign keys are enforced on every connection the SqlClient stand-in opens, so deleting a
-- batch deletes its entries, and deleting a client deletes its accounts and their payments.

CREATE TABLE Banks (
	RoutingNumber INTEGER PRIMARY KEY,
	BankName varchar(36),
	City varchar(25),
	State char(2)
);

CREATE TABLE ACHBatches (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	StandardEntryClass char(3),
	Description varchar(10),
	DiscretionaryData varchar(20),
	EffectiveDate datetime,
	DescriptiveDate datetime,
	CreateDate datetime,
	TransmitDate datetime
);

CREATE TABLE ACHEntries (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	ACHBatchesID int NOT NULL REFERENCES ACHBatches (ID) ON DELETE CASCADE,
	Name varchar(22),
	RoutingNumber int,
	AccountNumber varchar(17),
	IndividualID varchar(15),
	CreditAmount decimal(10, 2),
	DebitAmount decimal(10, 2),
	AccountType int,
	Prenote bit,
	Addenda varchar(80)
);

CREATE TABLE Clients (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	LastName varchar(50),
	FirstName varchar(50),
	Company varchar(50),
	IndividualID varchar(15),
	StreetAddress1 varchar(50),
	StreetAddress2 varchar(50),
	StreetAddress3 varchar(50),
	City varchar(50),
	StateProvince varchar(50),
	PostalCode varchar(20),
	Email varchar(50),
	BusinessPhone varchar(30),
	MobilePhone varchar(30),
	HomePhone varchar(30)
);

CREATE TABLE ClientsAccounts (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	ClientsID int NOT NULL REFERENCES Clients (ID) ON DELETE CASCADE,
	AccountName varchar(50),
	AccountType int,
	RoutingNumber int,
	AccountNumber varchar(17)
);

CREATE TABLE RecurringPayments (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	ClientsAccountsID int NOT NULL REFERENCES ClientsAccounts (ID) ON DELETE CASCADE,
	CreditAmount decimal(10, 2),
	DebitAmount decimal(10, 2),
	PeriodTypeID int
);
