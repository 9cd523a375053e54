/*
 * Checks the ACH writer by the exact 94-character records that ReadString returns, for AchFile and
 * for ACHFile. Entry and File build one batch around the given entries with fixed header values,
 * and Lines splits CRLF-ended text into one item per record. The tests pin record order, field
 * widths and padding, upper-casing, prenote codes, batch and file totals, the ten-digit entry
 * hash, and padding of the file to whole blocks of ten lines.
 */
using System;
using System.Linq;
using Xunit;
using EvreRa.Ach;

namespace Tests
{
	// The library as the program calls it: AchFile (EvreRa.Ach) and ACHFile (EvreRa.ACH).
	public class AchFileTests
	{
		/// <summary>
		/// Builds one entry with a fixed account, ID, name and trace number. The trace number's
		/// last seven digits, 0000001, are what an addenda record's closing sequence field repeats
		/// below. A null addenda leaves AddendaRecords empty.
		/// </summary>
		static EntryDetail Entry(EntryDetail.TransactionCodes code, int rdfi, decimal amount, string addenda)
		{
			EntryDetail e = new EntryDetail();
			e.TransactionCode = code;
			e.TransitRoutingNumberRDFI = rdfi;
			e.TransitRoutingNumberCheckDigit = 8;
			e.RDFIAccountNumber = "12345";
			e.TransactionAmount = amount;
			e.IndividualIDNumber_CheckSerialNo = "ID1";
			e.Name = "Jane Doe";
			e.TraceNumber = 121000240000001;
			if (addenda != null)
			{
				AddendaRecord a = new AddendaRecord();
				a.AddendaText = addenda;
				e.AddendaRecords.Add(a);
			}
			return e;
		}

		/// <summary>
		/// Builds a file with one mixed debits-and-credits PPD batch, batch number 1, holding the
		/// entries in the order given. Names are given in mixed case so the tests can see that the
		/// writer upper-cases them.
		/// </summary>
		static AchFile File(params EntryDetail[] entries)
		{
			AchFile file = new AchFile();
			file.ImmeidateDestination = 91000019;
			file.ImmediateOrigin = 121000248;
			file.ImmediateDestinationName = "Dest";
			file.ImmediateOriginName = "Origin";
			file.FileCreationDateTime = new DateTime(2026, 12, 13, 9, 5, 0);
			file.FileIDModifier = 'A';
			Batch batch = new Batch();
			batch.AchServiceClassCode = Batch.AchServiceClassCodes.MixedDebitsAndCredits;
			batch.CompanyName = "Company";
			batch.CompanyTaxID = 123456789;
			batch.AchStandardEntryClass = "PPD";
			batch.EntryDescription = "PAYROLL";
			batch.EffectiveEntryDate = new DateTime(2026, 12, 14);
			batch.TransitRoutingNumber = 121000248;
			batch.BatchNumber = 1;
			batch.EntryDetails.AddRange(entries);
			file.Batches.Add(batch);
			return file;
		}

		/// <summary>
		/// ReadString(true) ends each record with CRLF; RemoveEmptyEntries drops the empty item
		/// after the last one, so the array has exactly one item per record.
		/// </summary>
		static string[] Lines(string text)
		{
			return text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void ReadStringWritesHeaderBatchEntriesAddendaFooterAndFiller()
		{
			// The footers' entry hash is 12100035 plus 2600959, which is 14700994. The 40.00 debit
			// and the 1250.75 credit are written in cents.
			string[] lines = Lines(File(Entry(EntryDetail.TransactionCodes.CreditToChecking, 12100035, 1250.75m, "Salary"),
				Entry(EntryDetail.TransactionCodes.DebitToSavings, 2600959, 40m, null)).ReadString(true));

			// The record types in order are file header, batch header, entry, its addenda, the
			// second entry, batch control and file control. Three all-9 filler lines then bring
			// the seven records up to one block of ten.
			Assert.Equal("1567689999", string.Concat(lines.Select(l => l[0])));
			Assert.All(lines, l => Assert.Equal(94, l.Length));
			// The line holds destination 091000019 after a blank, origin 121000248, and the
			// creation date and time as yymmddHHmm. Then come modifier A, record size 094,
			// blocking factor 10, format 1, and both names upper-cased and padded.
			Assert.Equal("101 091000019 1210002482612130905A094101DEST                   ORIGIN                         ", lines[0]);
			Assert.Equal("5200COMPANY                             1123456789PPDPAYROLL         261214   1121000240000001", lines[1]);
			Assert.Equal("622121000358" + "12345".PadRight(17) + "0000125075ID1            JANE DOE                1121000240000001", lines[2]);
			// Addenda type 05 carries its text upper-cased and padded to 80 characters. It ends
			// with sequence 0001 and the last seven digits of the entry's trace number.
			Assert.Equal("705SALARY".PadRight(83) + "00010000001", lines[3]);
			// Batch footer: 3 entry and addenda records, hash 14700994, debits 40.00, credits 1250.75.
			Assert.Equal("820000000300147009940000000040000000001250751123456789".PadRight(79) + "121000240000001", lines[5]);
			// File footer: 1 batch, 1 block, 3 entry and addenda records, then the same hash and totals.
			Assert.Equal("9000001000001000000030014700994000000004000000000125075".PadRight(94), lines[6]);
		}

		[Fact]
		public void OtherVersionReadStringWritesTheSameRecords()
		{
			// Only routing numbers, the modifier, the service class and one credit with addenda
			// are set. The asserts below check only fields that these values decide.
			EvreRa.ACH.ACHFile file = new EvreRa.ACH.ACHFile();
			file.ImmeidateDestination = 91000019;
			file.ImmediateOrigin = 121000248;
			file.FileIDModifier = 'A';
			EvreRa.ACH.Batch batch = new EvreRa.ACH.Batch();
			batch.ACHServiceClassCode = EvreRa.ACH.Batch.ACHServiceClassCodes.CreditsOnly;
			batch.TransitRoutingNumber = 121000248;
			EvreRa.ACH.EntryDetail entry = new EvreRa.ACH.EntryDetail();
			entry.TransactionCode = EvreRa.ACH.EntryDetail.TransactionCodes.CreditToSavings;
			entry.TransitRoutingNumberRDFI = 12100035;
			entry.TransactionAmount = 5.07m;
			entry.TraceNumber = 121000240000009;
			EvreRa.ACH.AddendaRecord addenda = new EvreRa.ACH.AddendaRecord();
			addenda.AddendaText = "Note";
			entry.AddendaRecords.Add(addenda);
			batch.EntryDetails.Add(entry);
			file.Batches.Add(batch);

			// False writes no line ends, so the records are cut out at fixed 94-character offsets
			// instead of split.
			string text = file.ReadString(false);

			Assert.Equal(10 * 94, text.Length);
			string[] lines = Enumerable.Range(0, 10).Select(i => text.Substring(i * 94, 94)).ToArray();
			Assert.Equal("1567899999", string.Concat(lines.Select(l => l[0])));
			Assert.StartsWith("632121000350", lines[2]);
			// The ten characters from offset 29 hold the amount in cents: 5.07 becomes 507,
			// zero-filled.
			Assert.Equal("0000000507", lines[2].Substring(29, 10));
			Assert.EndsWith("00010000009", lines[3]);
			// This is the batch control for credits only (220). It gives count 2 for the entry and
			// its addenda, hash 12100035 zero-filled to ten digits, no debits and 507 cents of
			// credits.
			Assert.StartsWith("82200000020012100035" + "000000000000" + "000000000507", lines[4]);
			// File footer: 1 batch, 1 block of ten (6 records and 4 filler lines), 2 entry and addenda records.
			Assert.StartsWith("9000001000001000000020012100035", lines[5]);
			Assert.Equal(new string('9', 94), lines[9]);
		}

		[Fact]
		public void FieldsAreUpperCasedCutAndPaddedToTheirWidth()
		{
			// An over-long name, a null account number and a null origin name must each come out
			// at exactly their field's width, so later fields keep their offsets.
			EntryDetail entry = Entry(EntryDetail.TransactionCodes.CreditToChecking, 12100035, 0.05m, null);
			entry.Name = "a name much longer than twenty-two";
			entry.RDFIAccountNumber = null;
			AchFile file = File(entry);
			file.ImmediateOriginName = null;
			string[] lines = Lines(file.ReadString(true));

			Assert.Equal(new string(' ', 23), lines[0].Substring(63, 23));
			Assert.Equal(new string(' ', 17), lines[2].Substring(12, 17));
			// 0.05 is five cents, so the amount field is 5 zero-filled to ten digits.
			Assert.Equal("0000000005", lines[2].Substring(29, 10));
			Assert.Equal("A NAME MUCH LONGER THA", lines[2].Substring(54, 22));
			// No addenda: the indicator is 0, and an unset descriptive date is six blanks.
			Assert.Equal('0', lines[2][78]);
			Assert.Equal("      261214", lines[1].Substring(63, 12));
		}

		[Fact]
		public void PrenoteWritesTheCodePlusOneAndTotalsFollowTheTransactionCode()
		{
			// Routing numbers 1, 2 and 4 make the hash 7, which shows that all three entries were
			// summed.
			EntryDetail prenote = Entry(EntryDetail.TransactionCodes.DebitToChecking, 1, 10m, null);
			prenote.Prenote = true;
			string[] lines = Lines(File(prenote,
				Entry(EntryDetail.TransactionCodes.CreditToSavings, 2, 20m, null),
				Entry(EntryDetail.TransactionCodes.CreditToGeneralLedger, 4, 80m, null)).ReadString(true));

			// Debit to checking is 27, and the prenote adds one to give 28. Credit to savings (32)
			// and general ledger credit (42) are written unchanged.
			Assert.StartsWith("628", lines[2]);
			Assert.StartsWith("632", lines[3]);
			Assert.StartsWith("642", lines[4]);
			// The prenote still counts as its debit code; the general ledger credit counts as a credit.
			Assert.Equal("0000000007" + "000000001000" + "000000010000", lines[5].Substring(10, 34));
		}

		[Fact]
		public void BlockingPadsToTheNextTenAndAddsNoneOnAnExactMultiple()
		{
			// Six entries plus file header, batch header, batch control and file control are
			// exactly ten records: one block and no filler.
			EntryDetail[] six = Enumerable.Range(0, 6).Select(i => Entry(EntryDetail.TransactionCodes.CreditToChecking, 1, 1m, null)).ToArray();
			string[] exact = Lines(File(six).ReadString(true));
			Assert.Equal(10, exact.Length);
			Assert.StartsWith("9000001000001", exact[9]);

			// Seven entries make eleven records. The file control at index 10 counts two blocks,
			// and nine filler lines fill indexes 11 to 19.
			EntryDetail[] seven = Enumerable.Range(0, 7).Select(i => Entry(EntryDetail.TransactionCodes.CreditToChecking, 1, 1m, null)).ToArray();
			string[] padded = Lines(File(seven).ReadString(true));
			Assert.Equal(20, padded.Length);
			Assert.StartsWith("9000001000002", padded[10]);
			Assert.Equal(new string('9', 94), padded[19]);
		}

		[Fact]
		public void HashKeepsItsRightmostTenDigits()
		{
			// 101 times 99999999 is 10099999899, eleven digits.
			string[] lines = Lines(File(Enumerable.Range(0, 101).Select(i => Entry(EntryDetail.TransactionCodes.CreditToChecking, 99999999, 1m, null)).ToArray()).ReadString(true));

			// With 101 entries the batch control is at index 103 and the file control at 104. The
			// hash must still fit its ten-character field for the record to stay 94 long.
			Assert.Equal(94, lines[103].Length);
			Assert.Equal("0099999899", lines[103].Substring(10, 10));
			Assert.Equal("0099999899", lines[104].Substring(21, 10));
		}

		[Fact]
		public void OtherVersionWritesThePrenoteCodePlusOneAndTheHashsRightmostTenDigits()
		{
			EvreRa.ACH.ACHFile file = new EvreRa.ACH.ACHFile();
			EvreRa.ACH.Batch batch = new EvreRa.ACH.Batch();
			batch.ACHServiceClassCode = EvreRa.ACH.Batch.ACHServiceClassCodes.CreditsOnly;
			// Only the first of the 101 entries is a prenote, so the first entry line has code 23
			// (22 plus one) and the second keeps 22. All 101 entries still add 99999999 each to
			// the hash.
			for (int i = 0; i < 101; i++)
			{
				EvreRa.ACH.EntryDetail entry = new EvreRa.ACH.EntryDetail();
				entry.TransactionCode = EvreRa.ACH.EntryDetail.TransactionCodes.CreditToChecking;
				entry.TransitRoutingNumberRDFI = 99999999;
				entry.Prenote = i == 0;
				batch.EntryDetails.Add(entry);
			}
			file.Batches.Add(batch);

			string[] lines = Lines(file.ReadString(true));

			Assert.StartsWith("623", lines[2]);
			Assert.StartsWith("622", lines[3]);
			Assert.Equal(94, lines[103].Length);
			Assert.Equal("0099999899", lines[103].Substring(10, 10));
			Assert.Equal("0099999899", lines[104].Substring(21, 10));
		}
	}
}
