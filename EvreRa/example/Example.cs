/*
 * Builds one ACH file in memory from a single batch that holds a credit with one addenda record
 * and a debit, then writes the file's text to the console. Each object's values are set before it
 * is linked to its parent, and the batch joins the file only after both entries are in it.
 */
using System;
using EvreRa.Ach;

// Builds an ACH file with one batch, two entries and an addenda record, and prints it.
class Example
{
	static void Main()
	{
		AchFile file = new AchFile();
		file.ImmeidateDestination = 91000019;
		file.ImmediateOrigin = 121000248;
		file.ImmediateDestinationName = "Destination Bank";
		file.ImmediateOriginName = "Origin Bank";
		// This uses the current clock, so the printed header differs from run to run.
		file.FileCreationDateTime = DateTime.Now;
		file.FileIDModifier = 'A';

		Batch batch = new Batch();
		batch.AchServiceClassCode = Batch.AchServiceClassCodes.MixedDebitsAndCredits;
		batch.CompanyName = "Example Company";
		batch.CompanyTaxID = 123456789;
		batch.AchStandardEntryClass = "PPD";
		batch.EntryDescription = "PAYROLL";
		// Tomorrow's date, so the effective date falls one day after the file is built.
		batch.EffectiveEntryDate = DateTime.Today.AddDays(1);
		batch.TransitRoutingNumber = 121000248;
		batch.BatchNumber = 1;

		EntryDetail credit = new EntryDetail();
		credit.TransactionCode = EntryDetail.TransactionCodes.CreditToChecking;
		credit.TransitRoutingNumberRDFI = 12100035;
		credit.TransitRoutingNumberCheckDigit = 8;
		credit.RDFIAccountNumber = "123456";
		// The m suffix keeps amounts as decimal, so 1250.75 stays exact to the cent.
		credit.TransactionAmount = 1250.75m;
		credit.IndividualIDNumber_CheckSerialNo = "EMP001";
		credit.Name = "Jane Doe";
		// Each entry gets its own trace number: the debit's ends in 2 where this one ends in 1.
		credit.TraceNumber = 121000240000001;
		AddendaRecord addenda = new AddendaRecord();
		addenda.AddendaText = "Salary for March";
		credit.AddendaRecords.Add(addenda);
		batch.EntryDetails.Add(credit);

		EntryDetail debit = new EntryDetail();
		debit.TransactionCode = EntryDetail.TransactionCodes.DebitToSavings;
		debit.TransitRoutingNumberRDFI = 2600959;
		debit.TransitRoutingNumberCheckDigit = 3;
		debit.RDFIAccountNumber = "987654321";
		debit.TransactionAmount = 40m;
		debit.IndividualIDNumber_CheckSerialNo = "EMP002";
		debit.Name = "John Roe";
		debit.TraceNumber = 121000240000002;
		batch.EntryDetails.Add(debit);

		file.Batches.Add(batch);
		Console.Write(file.ReadString(true));
	}
}
