/*
 * Builds an ACH payment file as fixed-width text laid out in 94-character records. ReadString
 * drives it: ACHFile writes its header, each Batch writes its header, its EntryDetail records
 * (each followed by its AddendaRecords) and its footer, then ACHFile writes its footer and filler
 * records. Totals pass upward through shared fields: Batch.AddToString recomputes a batch's debit,
 * credit and routing-hash fields, and the file footer then sums those fields, so the batches must
 * be written before the file footer. The static AddString, AddDollars and AddFormattedValue
 * helpers do the padding and truncation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace EvreRa.ACH
{
	/// <summary>
	/// One addenda line of 1 + 2 + 80 + 4 + 7 = 94 characters. Its sequence and trace numbers are
	/// overwritten by the owning EntryDetail each time it is written, so values set by a caller are
	/// replaced.
	/// </summary>
	public class AddendaRecord
	{
		const int RecordType = 7;
		const int AddendaTypeCode = 5;
		
		public string AddendaText;
		public int AddendaSequenceNumber;
		public long TraceNumber;

		public AddendaRecord()
		{
		}

		internal void AddToString(StringBuilder aBuilder, bool bAddCRLF)
		{
			aBuilder.Append(RecordType.ToString("0"));
			aBuilder.Append(AddendaTypeCode.ToString("00"));
			ACHFile.AddString(aBuilder, this.AddendaText, 80);
			aBuilder.Append(this.AddendaSequenceNumber.ToString("0000"));
			// Keeps only the rightmost seven digits: trace 123456789012345 gives 9012345.
			aBuilder.Append((this.TraceNumber % 10000000).ToString("0000000"));
			
			if (bAddCRLF)
				aBuilder.Append("\r\n");
		}

	}

	public class Batch
	{
		const int RecordTypeHeader = 5;
		const int RecordTypeFooter = 8;
		const int OriginatorStatusCode = 1;

		public enum ACHServiceClassCodes : int
		{
			MixedDebitsAndCredits = 200,
			CreditsOnly = 220,
			DebitsOnly = 225
		}
		
		public ACHServiceClassCodes ACHServiceClassCode;
		public string CompanyName;
		public string CompanyDiscretionaryData;
		public int CompanyTaxID;
		public string ACHStandardEntryClass;
		public string EntryDescription;
		public DateTime CompanyDescriptiveDate;
		public DateTime EffectiveEntryDate;
		public int TransitRoutingNumber;
		public int BatchNumber;

		/// <summary>
		/// These three fields are reset and refilled on each AddToString call and stay zero until
		/// the batch is first written; ACHFile reads them when it builds its footer.
		/// </summary>
		internal long TransactionRoutingNumberHash = 0;
		internal decimal TotalCredits = 0;
		internal decimal TotalDebits = 0;

		/// <summary>
		/// Every item must be an EntryDetail, because the foreach loops cast each element and throw
		/// InvalidCastException on any other type.
		/// </summary>
		public ArrayList EntryDetails = new ArrayList();

		public Batch()
		{
		}

		internal void AddToString(StringBuilder aBuilder, bool bAddCRLF)
		{
			// Must come first, because the footer written below reads the totals and hash this
			// fills.
			CalculateTotalsAndHash();

			aBuilder.Append(RecordTypeHeader.ToString("0"));
			// Format "D" writes the enum's numeric value, so CreditsOnly becomes 220.
			aBuilder.Append(this.ACHServiceClassCode.ToString("D"));
			ACHFile.AddString(aBuilder, this.CompanyName, 16);
			ACHFile.AddString(aBuilder, this.CompanyDiscretionaryData, 20);
			// Custom format with a literal leading 1 before nine zero-padded digits: tax ID
			// 123456789 is written as 1123456789.
			aBuilder.Append(this.CompanyTaxID.ToString("1000000000"));			
			ACHFile.AddString(aBuilder, this.ACHStandardEntryClass, 3);			
			ACHFile.AddString(aBuilder, this.EntryDescription, 10);			
			aBuilder.Append(this.CompanyDescriptiveDate.ToString("yyMMdd"));			
			aBuilder.Append(this.EffectiveEntryDate.ToString("yyMMdd"));			
			aBuilder.Append("   ");
			aBuilder.Append(OriginatorStatusCode.ToString("0"));
			// Pads to at least eight digits and keeps the first eight, so 123456789 yields
			// 12345678; the footer reuses the same string.
			string strTransitRoutingNumberTruncated = this.TransitRoutingNumber.ToString("00000000").Substring(0,8);
			aBuilder.Append(strTransitRoutingNumberTruncated);
			aBuilder.Append(this.BatchNumber.ToString("0000000"));			
			
			if (bAddCRLF)
				aBuilder.Append("\r\n");

			// Counts entry and addenda records together: two entries, one of them with three
			// addenda, give 5.
			int iEntryHashCount = 0;
			
			foreach(EntryDetail aEntry in this.EntryDetails)
			{
				iEntryHashCount++;
				iEntryHashCount += aEntry.AddendaRecords.Count;
				aEntry.AddToString(aBuilder, bAddCRLF);
			}
			
			// Batch Footer
			aBuilder.Append(RecordTypeFooter.ToString("0"));
			aBuilder.Append(this.ACHServiceClassCode.ToString("D"));
			aBuilder.Append(iEntryHashCount.ToString("000000"));
			// Writes the rightmost ten digits of the summed receiving routing numbers.
			aBuilder.Append((this.TransactionRoutingNumberHash % 10000000000).ToString("0000000000"));
			ACHFile.AddDollars(aBuilder, this.TotalDebits, 10);
			ACHFile.AddDollars(aBuilder, this.TotalCredits, 10);
			aBuilder.Append(this.CompanyTaxID.ToString("1000000000"));			
			aBuilder.Append("                   ");
			aBuilder.Append("      ");
			aBuilder.Append(strTransitRoutingNumberTruncated);
			aBuilder.Append(this.BatchNumber.ToString("0000000"));

			if (bAddCRLF)
				aBuilder.Append("\r\n");
		}

		/// <summary>
		/// Zeroes the fields first so that repeated ReadString calls don't add the same entries
		/// twice.
		/// </summary>
		private void CalculateTotalsAndHash()
		{
			this.TransactionRoutingNumberHash = 0;
			this.TotalCredits = 0;
			this.TotalDebits = 0;

			foreach(EntryDetail aEntry in this.EntryDetails)
			{
				// The hash is the plain sum of the receiving routing numbers. Its rightmost ten
				// digits are written as a ten-digit field.
				this.TransactionRoutingNumberHash += aEntry.TransitRoutingNumberRDFI;
				
				// Count Debits and Credits.
				switch (aEntry.TransactionCode)
				{
					case EntryDetail.TransactionCodes.CreditToChecking:
						this.TotalCredits += aEntry.TransactionAmount;
						break;
					case EntryDetail.TransactionCodes.CreditToSavings:
						this.TotalCredits += aEntry.TransactionAmount;
						break;
					case EntryDetail.TransactionCodes.DebitToChecking:
						this.TotalDebits += aEntry.TransactionAmount;
						break;
					case EntryDetail.TransactionCodes.DebitToSavings:
						this.TotalDebits += aEntry.TransactionAmount;
						break;
				}
			}

		}
		
	}
		
	/// <summary>
	/// One 94-character entry record, followed by its addenda records when it is written.
	/// </summary>
	public class EntryDetail
	{
		const int RecordType = 6;

		public enum TransactionCodes : int
		{
			CreditToChecking = 22,
			CreditToSavings = 32,
			DebitToChecking = 27,
			DebitToSavings = 37
		}

		public TransactionCodes TransactionCode;
		public bool Prenote;
		public int TransitRoutingNumberRDFI;
		public int TransitRoutingNumberCheckDigit;
		public string RDFIAccountNumber;
		public decimal TransactionAmount;
		public string IndividualIDNumber_CheckSerialNo;
		public string Name;
		public string DiscretionaryData;
		public long TraceNumber;

		public ArrayList AddendaRecords = new ArrayList();

		public EntryDetail()
		{
		}

		internal void AddToString(StringBuilder aBuilder, bool bAddCRLF)
		{
			aBuilder.Append(RecordType.ToString("0"));
			int iTransactionCode = (int)this.TransactionCode;
			// A prenote writes the real transaction code plus one, for example 23 or 28.
			if (this.Prenote)
				iTransactionCode += 1;
			// Two digits: a credit to checking is written as 22, or as 23 when Prenote is set.
			aBuilder.Append(iTransactionCode.ToString("00"));
			aBuilder.Append(this.TransitRoutingNumberRDFI.ToString("00000000"));
			aBuilder.Append(this.TransitRoutingNumberCheckDigit.ToString("0"));
			ACHFile.AddString(aBuilder, this.RDFIAccountNumber, 17);
			ACHFile.AddDollars(aBuilder, this.TransactionAmount, 8);
			ACHFile.AddString(aBuilder, this.IndividualIDNumber_CheckSerialNo, 15);
			ACHFile.AddString(aBuilder, this.Name, 22);
			ACHFile.AddString(aBuilder, this.DiscretionaryData, 2);
			// Addenda indicator: 1 when at least one addenda record follows this entry.
			if (this.AddendaRecords.Count > 0)
				aBuilder.Append("1");
			else
				aBuilder.Append("0");

			// The full trace number is zero-padded to fifteen digits, while each addenda keeps
			// only the last seven of them.
			aBuilder.Append(this.TraceNumber.ToString("000000000000000"));

			if (bAddCRLF)
				aBuilder.Append("\r\n");

			// Add Addenda Records
			int iAddendaSequenceNumber = 1;
			foreach(AddendaRecord aAddenda in this.AddendaRecords)
			{
				aAddenda.AddendaSequenceNumber = iAddendaSequenceNumber++;
				aAddenda.TraceNumber = this.TraceNumber;
				aAddenda.AddToString(aBuilder, bAddCRLF);
			}

		}
		
	}

	public class ACHFile
	{
		const int RecordTypeHeader = 1;
		const int RecordTypeFooter = 9;
		const int PriorityCode = 1;
		const int BlockingFactor = 10;
		const int FormatCode = 1;
				
		public int ImmeidateDestination;
		public int ImmediateOrigin;
		public DateTime FileCreationDateTime;
		public char FileIDModifier;
		public string ImmediateDestinationName;
		public string ImmediateOriginName;
		public string OptionalReferenceCode;
		
		internal long TransactionRoutingNumberHash = 0;
		internal decimal TotalCredits = 0;
		internal decimal TotalDebits = 0;
		
		public ArrayList Batches = new ArrayList();

		/// <summary>
		/// Replaced by a new, empty builder on each ReadString call, so output from earlier calls
		/// never accumulates.
		/// </summary>
		private StringBuilder _StringACHFile = new StringBuilder();

		public ACHFile()
		{
		}

		internal void AddHeaderToString(StringBuilder aBuilder, bool bAddCRLF)
		{
			// Written into the header as the record length, three digits: 094.
			int iRecordSize = 94;
			
			AddFormattedValue(aBuilder, RecordTypeHeader, "0", 1, true);
			AddFormattedValue(aBuilder, PriorityCode, "00", 2, true);
			// The leading space is literal, so 123456789 becomes " 123456789"; a ten-digit value
			// gives eleven characters and throws ApplicationException.
			AddFormattedValue(aBuilder, this.ImmeidateDestination, " 000000000", 10, true);
			AddFormattedValue(aBuilder, this.ImmediateOrigin, " 000000000", 10, true);
			aBuilder.Append(this.FileCreationDateTime.ToString("yyMMddHHmm"));
			aBuilder.Append(this.FileIDModifier);
			AddFormattedValue(aBuilder, iRecordSize, "000", 3, true);
			AddFormattedValue(aBuilder, BlockingFactor, "00", 2, true);
			AddFormattedValue(aBuilder, FormatCode, "0", 1, true);
			AddString(aBuilder, this.ImmediateDestinationName, 23);
			AddString(aBuilder, this.ImmediateOriginName, 23);
			AddString(aBuilder, this.OptionalReferenceCode, 8);

			if (bAddCRLF)
				aBuilder.Append("\r\n");
		}

		internal void AddFooterToString(StringBuilder aBuilder, bool bAddCRLF)
		{
			int iTotalEntryCount = 0;
			foreach(Batch aBatch in this.Batches)
			{
				iTotalEntryCount += aBatch.EntryDetails.Count;
				foreach(EntryDetail aEntry in aBatch.EntryDetails)
					iTotalEntryCount += aEntry.AddendaRecords.Count;
			}
			
			// The file header and footer, two records per batch, then every entry and addenda
			// record: one batch with three entries and one addenda gives 2 + 2 + 4 = 8.
			int iRecordCount = 2 + (this.Batches.Count * 2) + iTotalEntryCount;
			
			// Sums the batch fields filled by Batch.AddToString, so it gives correct totals only
			// after every batch has been written.
			CalculateTotalsAndHash();
			
			AddFormattedValue(aBuilder, RecordTypeFooter, "0", 1, true);
			AddFormattedValue(aBuilder, this.Batches.Count, "000000", 6, true);
			// Ceiling division into blocks of ten records: 8 records give 1 block and 23 give 3.
			AddFormattedValue(aBuilder, (iRecordCount + BlockingFactor - 1) / BlockingFactor, "000000", 6, true);
			AddFormattedValue(aBuilder, iTotalEntryCount, "00000000", 8, true);
			AddFormattedValue(aBuilder, this.TransactionRoutingNumberHash % 10000000000, "0000000000", 10, true);
			AddDollars(aBuilder, this.TotalDebits, 10);
			AddDollars(aBuilder, this.TotalCredits, 10);
					
			// Reserved space 
			aBuilder.Append(new string(' ', 39));

			if (bAddCRLF)
				aBuilder.Append("\r\n");
			
			// How may filler records do we need?
			int iFiller = 0;
			// Fills the last block out to ten records: 8 records need 2 fillers, 23 need 7, and 30
			// need 0.
			if (iRecordCount < BlockingFactor)
				iFiller = BlockingFactor - iRecordCount;
			else
				iFiller = (BlockingFactor - (iRecordCount % BlockingFactor)) % BlockingFactor;

			string strFiller = "";
			for (int i = 0; i < iFiller; i++)
			{
				// The first pass builds a string of 94 nines, and later passes reuse it unchanged.
				strFiller = strFiller.PadRight(94, '9');
				aBuilder.Append(strFiller);
				if (bAddCRLF)
					aBuilder.Append("\r\n");
			}
		}

		private void CalculateTotalsAndHash()
		{
			this.TransactionRoutingNumberHash = 0;
			this.TotalCredits = 0;
			this.TotalDebits = 0;

			foreach(Batch aBatch in this.Batches)
			{
				this.TransactionRoutingNumberHash += aBatch.TransactionRoutingNumberHash;
				this.TotalCredits += aBatch.TotalCredits;
				this.TotalDebits += aBatch.TotalDebits;
			}

		}
		
		/// <summary>
		/// Writes the header, then every batch in list order, then the footer; that order is what
		/// lets the footer total up the batches.
		/// </summary>
		public string ReadString(bool bAddCRLF)
		{
			this._StringACHFile = new StringBuilder();

			AddHeaderToString(this._StringACHFile, bAddCRLF);
			foreach(Batch aBatch in this.Batches)
				aBatch.AddToString(this._StringACHFile, bAddCRLF);
			AddFooterToString(this._StringACHFile, bAddCRLF);

			return this._StringACHFile.ToString();
		}
		
		internal static void AddFormattedValue(StringBuilder aBuilder, object oValue, string strFormat, int iMaxLength, bool bThrowErrorOnLengthMismatch)
		{
			// Builds a composite format such as "{0:000}" and applies it to the boxed value.
			string strValue = String.Format("{0:" + strFormat + "}", oValue);
			if (strValue.Length != iMaxLength)
			{
				if (bThrowErrorOnLengthMismatch)
					throw new ApplicationException("Length mismatch");
			}
			aBuilder.Append(strValue);
		}

		/// <summary>
		/// Null becomes blanks; the text is upper-cased, cut to iLength and right-padded with
		/// spaces, so "Acme" with 6 gives "ACME  ".
		/// </summary>
		internal static void AddString(StringBuilder aBuilder, string strValue, int iLength)
		{
			if (strValue == null)
				strValue = "";
			strValue = strValue.ToUpper();
			if (strValue.Length > iLength)
				strValue = strValue.Remove(iLength, strValue.Length - iLength);
			strValue = strValue.PadRight(iLength, ' ');
			aBuilder.Append(strValue);
		}

		/// <summary>
		/// Writes iDollarChars dollar digits followed by two cent digits: 12.34 with 8 gives
		/// 0000001234.
		/// </summary>
		internal static void AddDollars(StringBuilder aBuilder, decimal dAmount, int iDollarChars)
		{
			decimal dDollars = decimal.Floor(dAmount);
			decimal dCents = (dAmount - dDollars) * 100;
			string strDollarFormat = new string('0', iDollarChars);
			aBuilder.Append(dDollars.ToString(strDollarFormat));
			aBuilder.Append(dCents.ToString("00"));
		}

	}

}
