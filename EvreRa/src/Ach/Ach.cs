/*
 * Renders an ACH payment file as fixed-width text in which every record is 94 characters.
 * ReadString writes the file header, then each Batch writes its own header, its entries (each
 * entry writes its addenda after itself) and its control record, and finally the file control
 * record is added. While writing, each Batch stores its routing hash and credit and debit totals
 * in fields, and the file footer sums those fields. The footer must therefore be written after the
 * batches. AddString, AddDollars and AddFormattedValue are shared helpers that pad or truncate
 * each field to its exact width.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace EvreRa.Ach
{
	/// <summary>
	/// An optional addenda line written after its entry: record type 7, type code 05, 80 text
	/// characters, a four-digit sequence number and seven trace digits, 94 characters in all.
	/// </summary>
	public class AddendaRecord
	{
        private const int RecordType = 7;
        private const int AddendaTypeCode = 5;

        public string AddendaText;
        public int AddendaSequenceNumber;
        public long TraceNumber;
        
        public AddendaRecord()
        {
        }

        /// <summary>
        /// EntryDetail.AddToString sets AddendaSequenceNumber and TraceNumber just before calling
        /// this, so values set by hand are overwritten. The modulo keeps the trace number's
        /// rightmost seven digits.
        /// </summary>
        internal void AddToString(StringBuilder aBuilder, bool bAddCRLF)
        {
            aBuilder.Append(RecordType.ToString("0"));
            aBuilder.Append(AddendaTypeCode.ToString("00"));
            AchFile.AddString(aBuilder, AddendaText, 80);
            aBuilder.Append(AddendaSequenceNumber.ToString("0000"));
            aBuilder.Append((TraceNumber % 10000000).ToString("0000000"));
            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }
        }

	}

	/// <summary>
	/// One batch: a header record, its entry and addenda records, and a control record whose counts
	/// and totals are computed from EntryDetails at write time.
	/// </summary>
	public class Batch
	{
        private const int RecordTypeHeader = 5;
        private const int RecordTypeFooter = 8;
        private const int OriginatorStatusCode = 1;


        public Batch()
        {
        }

        /// <summary>
        /// Written as the three-digit number itself through ToString("D"), for example "220" for
        /// CreditsOnly.
        /// </summary>
        public enum AchServiceClassCodes
        {
            MixedDebitsAndCredits = 200,
            CreditsOnly = 220,
            DebitsOnly = 225
        }

        public AchServiceClassCodes AchServiceClassCode;

        public string CompanyName;
        public string CompanyDiscretionaryData;
        public int CompanyTaxID;
        public string AchStandardEntryClass;
        public string EntryDescription;
        public DateTime CompanyDescriptiveDate;
        public DateTime EffectiveEntryDate;
        public int TransitRoutingNumber;
        public int BatchNumber;

        /// <summary>
        /// These are recomputed on every AddToString call. AchFile reads them afterwards for the
        /// file control record.
        /// </summary>
        internal long TransactionRoutingNumberHash = 0;
        internal decimal TotalCredits = 0;
        internal decimal TotalDebits = 0;

        public ArrayList EntryDetails = new ArrayList();

        internal void AddToString(StringBuilder aBuilder, bool bAddCRLF)
        {
            // The totals are recalculated first so that the control record and the later file
            // footer see the current entries.
            CalculateTotalsAndHash();

            aBuilder.Append(RecordTypeHeader.ToString("0"));
            aBuilder.Append(AchServiceClassCode.ToString("D"));
            AchFile.AddString(aBuilder, CompanyName, 16);
            AchFile.AddString(aBuilder, CompanyDiscretionaryData, 20);
            // In the custom format the leading 1 is a literal, so 123456789 is written as
            // "1123456789", ten characters.
            aBuilder.Append(CompanyTaxID.ToString("1000000000"));
            AchFile.AddString(aBuilder, AchStandardEntryClass, 3);
            AchFile.AddString(aBuilder, EntryDescription, 10);
            // An unset DateTime equals MinValue, and that case writes six blanks instead of a
            // date.
            if (CompanyDescriptiveDate.CompareTo(DateTime.MinValue) == 0)
            {
                aBuilder.Append("      ");
            }
            else
            {
                aBuilder.Append(CompanyDescriptiveDate.ToString("yyMMdd"));
            }
            aBuilder.Append(EffectiveEntryDate.ToString("yyMMdd"));
            aBuilder.Append("   ");
            aBuilder.Append(OriginatorStatusCode.ToString("0"));
            // The number is formatted to nine digits and only the first eight are kept, so
            // 123456789 gives "12345678". The same string is reused in the control record.
            string strTransitRoutingNumber = TransitRoutingNumber.ToString("000000000").Substring(0, 8);
            aBuilder.Append(strTransitRoutingNumber);
            aBuilder.Append(BatchNumber.ToString("0000000"));

            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }

            // The count includes each entry plus its addenda, so two entries with one addenda each
            // give 4.
            int iEntryAndAddendaCount = 0;
            foreach (EntryDetail aDetail in EntryDetails)
            {
                iEntryAndAddendaCount++;
                iEntryAndAddendaCount += aDetail.AddendaRecords.Count;
                aDetail.AddToString(aBuilder, bAddCRLF);
            }

            // Write the footer.
            aBuilder.Append(RecordTypeFooter.ToString("0"));
            aBuilder.Append(AchServiceClassCode.ToString("D"));
            aBuilder.Append(iEntryAndAddendaCount.ToString("000000"));
            // The hash keeps its rightmost ten digits, so the line keeps its fixed width.
            aBuilder.Append((TransactionRoutingNumberHash % 10000000000).ToString("0000000000"));
            AchFile.AddDollars(aBuilder, TotalDebits, 10);
            AchFile.AddDollars(aBuilder, TotalCredits, 10);
            aBuilder.Append(CompanyTaxID.ToString("1000000000"));
            aBuilder.Append("                   ");
            aBuilder.Append("      ");
            aBuilder.Append(strTransitRoutingNumber);
            aBuilder.Append(BatchNumber.ToString("0000000"));

            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }
        }

        /// <summary>
        /// Entries whose code is Nothing, or any value outside the six listed codes, still add to
        /// the hash but to neither total.
        /// </summary>
        private void CalculateTotalsAndHash()
        {
            TransactionRoutingNumberHash = 0;
            TotalCredits = 0;
            TotalDebits = 0;
            foreach (EntryDetail aDetail in EntryDetails)
            {
                // Every entry adds its 8-digit receiving routing number to the hash, including
                // general ledger entries, which also count toward the credit or debit totals below.
                TransactionRoutingNumberHash += aDetail.TransitRoutingNumberRDFI;
                switch (aDetail.TransactionCode)
                {
                    case EntryDetail.TransactionCodes.CreditToChecking:
                    case EntryDetail.TransactionCodes.CreditToGeneralLedger:
                    case EntryDetail.TransactionCodes.CreditToSavings:
                        TotalCredits += aDetail.TransactionAmount;
                        break;
                    case EntryDetail.TransactionCodes.DebitToChecking:
                    case EntryDetail.TransactionCodes.DebitToGeneralLedger:
                    case EntryDetail.TransactionCodes.DebitToSavings:
                        TotalDebits += aDetail.TransactionAmount;
                        break;
                }
            }
        }
    }

	/// <summary>
	/// One entry record of 94 characters, optionally followed by its addenda records.
	/// </summary>
	public class EntryDetail
	{
        private const int RecordType = 6;

        public enum TransactionCodes
        {
            Nothing = 0,
            CreditToChecking = 22,
            CreditToSavings = 32,
            CreditToGeneralLedger = 42,
            DebitToChecking = 27,
            DebitToSavings = 37,
            DebitToGeneralLedger = 47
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

            int iTransactionCode = (int)TransactionCode;
            // A prenote writes the real transaction code plus one, for example 23 for a credit to
            // checking.
            if (Prenote)
            {
                iTransactionCode += 1;
            }
            aBuilder.Append(iTransactionCode.ToString("00"));

            // The eight-digit routing number and its separate check digit together fill nine
            // characters.
            aBuilder.Append(TransitRoutingNumberRDFI.ToString("00000000"));
            aBuilder.Append(TransitRoutingNumberCheckDigit.ToString("0"));
            AchFile.AddString(aBuilder, RDFIAccountNumber, 17);
            // Eight dollar digits plus two cent digits give a ten-character amount field.
            AchFile.AddDollars(aBuilder, TransactionAmount, 8);
            AchFile.AddString(aBuilder, IndividualIDNumber_CheckSerialNo, 15);
            AchFile.AddString(aBuilder, Name, 22);
            AchFile.AddString(aBuilder, DiscretionaryData, 2);
            // This is the addenda indicator: 1 if at least one addenda follows, otherwise 0.
            if (AddendaRecords.Count > 0)
            {
                aBuilder.Append("1");
            }
            else
            {
                aBuilder.Append("0");
            }
            aBuilder.Append(TraceNumber.ToString("000000000000000"));

            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }

            // Addenda are numbered from 1 in list order on every write and take this entry's trace
            // number.
            int iCounter = 1;
            foreach (AddendaRecord aRecord in AddendaRecords)
            {
                aRecord.AddendaSequenceNumber = iCounter++;
                aRecord.TraceNumber = TraceNumber;
                aRecord.AddToString(aBuilder, bAddCRLF);
            }
        }
	}

	/// <summary>
	/// The root of the file. Callers fill the header fields and Batches, then call ReadString to
	/// get the text.
	/// </summary>
	public class AchFile 
	{
        private const int RecordTypeHeader = 1;
        private const int RecordTypeFooter = 9;
        private const int PriorityCode = 1;
        private const int BlockingFactor = 10;
        private const int FormatCode = 1;

		public AchFile()
		{
		}

        /// <summary>
        /// The header writes this as a blank followed by nine zero-padded digits.
        /// </summary>
        public int ImmeidateDestination;
        public int ImmediateOrigin;
        public DateTime FileCreationDateTime;
        public char FileIDModifier;
        public string ImmediateDestinationName;
        public string ImmediateOriginName;
        public string OptionalReferenceCode;
        private License _license = null;
        
        internal long TransactionRoutingNumberHash = 0;
        internal decimal TotalCredits = 0;
        internal decimal TotalDebits = 0;
        public ArrayList Batches = new ArrayList();
        private StringBuilder _StringAchFile = new StringBuilder();

        /// <summary>
        /// Each AddFormattedValue call throws if the formatted text does not have exactly the given
        /// width, for example an origin number of more than nine digits.
        /// </summary>
        internal void AddHeaderToString(StringBuilder aBuilder, bool bAddCRLF)
        {
            int iRecordSize = 94;

            AddFormattedValue(aBuilder, RecordTypeHeader, "0", 1, true);
            AddFormattedValue(aBuilder, PriorityCode, "00", 2, true);
            AddFormattedValue(aBuilder, ImmeidateDestination, " 000000000", 10, true);
            AddFormattedValue(aBuilder, ImmediateOrigin, " 000000000", 10, true);
            aBuilder.Append(FileCreationDateTime.ToString("yyMMddHHmm"));
            aBuilder.Append(FileIDModifier);
            AddFormattedValue(aBuilder, iRecordSize, "000", 3, true);
            AddFormattedValue(aBuilder, BlockingFactor, "00", 2, true);
            AddFormattedValue(aBuilder, FormatCode, "0", 1, true);
            AddString(aBuilder, ImmediateDestinationName, 23);
            AddString(aBuilder, ImmediateOriginName, 23);
            AddString(aBuilder, OptionalReferenceCode, 8);

            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }
        }

        /// <summary>
        /// This must run after every batch has been written, because CalculateTotalsAndHash reads
        /// totals that Batch.AddToString sets.
        /// </summary>
        internal void AddFooterToString(StringBuilder aBuilder, bool bAddCRLF)
        {
            int iEntryAndAddendaCount = 0;
            foreach (Batch aBatch in Batches)
            {
                iEntryAndAddendaCount += aBatch.EntryDetails.Count;
                foreach (EntryDetail aEntryDetail in aBatch.EntryDetails)
                {
                    iEntryAndAddendaCount += aEntryDetail.AddendaRecords.Count;
                }
            }

            // The count is the file header and control records, plus a header and control record
            // per batch, plus every entry and addenda. For example, one batch with three plain
            // entries gives 2 + 2 + 3 = 7.
            int iTotalRecordCount = 2 + (Batches.Count * 2) + iEntryAndAddendaCount;

            // Write the batch totals and addenda counts.
            CalculateTotalsAndHash();

            AddFormattedValue(aBuilder, RecordTypeFooter, "0", 1, true);
            AddFormattedValue(aBuilder, Batches.Count, "000000", 6, true);
            // The file is padded to a multiple of BlockingFactor lines. With 7 records there are 3
            // pad lines and 1 block. With 20 records the remainder is 0, the computed 10 is reset
            // to 0, and there are 2 blocks.
            int iBlockingPadLines = 0;
            if (iTotalRecordCount < BlockingFactor)
            {
                iBlockingPadLines = BlockingFactor - iTotalRecordCount;
            }
            else
            {
                iBlockingPadLines = BlockingFactor - (iTotalRecordCount % BlockingFactor);
                if (iBlockingPadLines == BlockingFactor)
                {
                    iBlockingPadLines = 0;
                }
            }
            int iBlockCount = (iTotalRecordCount + iBlockingPadLines) / BlockingFactor;
            AddFormattedValue(aBuilder, iBlockCount, "000000", 6, true);
            AddFormattedValue(aBuilder, iEntryAndAddendaCount, "00000000", 8, true);
            // Only the hash's rightmost ten digits are written.
            AddFormattedValue(aBuilder, TransactionRoutingNumberHash % 10000000000, "0000000000", 10, true);
            AddDollars(aBuilder, TotalDebits, 10);
            AddDollars(aBuilder, TotalCredits, 10);
            aBuilder.Append(new string(' ', 39));

            if (bAddCRLF)
            {
                aBuilder.Append("\r\n");
            }

            // Each pad line is 94 nines. PadRight leaves the string unchanged after the first
            // pass.
            string strNineFilled = "";
            for (int i = 0; i < iBlockingPadLines; i++)
            {
                strNineFilled = strNineFilled.PadRight(94, '9');
                aBuilder.Append(strNineFilled);
                if (bAddCRLF)
                {
                    aBuilder.Append("\r\n");
                }
            }
        }

        /// <summary>
        /// This only sums values that each Batch stored during its own AddToString. Batches not yet
        /// written would contribute zero or stale values.
        /// </summary>
        private void CalculateTotalsAndHash()
        {
            TransactionRoutingNumberHash = 0;
            TotalCredits = 0;
            TotalDebits = 0;
            foreach (Batch aBatch in Batches)
            {
                TransactionRoutingNumberHash += aBatch.TransactionRoutingNumberHash;
                TotalCredits += aBatch.TotalCredits;
                TotalDebits += aBatch.TotalDebits;
            }
        }

        
		/// <summary>
		/// This rebuilds the text from scratch on each call. bAddCRLF decides whether every record,
		/// including the pad lines, ends with CR LF.
		/// </summary>
		public string ReadString(bool bAddCRLF)
		{
            _StringAchFile = new StringBuilder();

            AddHeaderToString(_StringAchFile, bAddCRLF);
            foreach (Batch aBatch in Batches)
            {
                aBatch.AddToString(_StringAchFile, bAddCRLF);
            }
            AddFooterToString(_StringAchFile, bAddCRLF);

            return _StringAchFile.ToString();
		}

        /// <summary>
        /// The value is formatted through a composite format string, so "000000" turns 3 into
        /// "000003". If the length differs from iMaxLength, the call throws when the flag is set
        /// and otherwise appends the text as is.
        /// </summary>
        internal static void AddFormattedValue(StringBuilder aBuilder, object oValue, string strFormat, int iMaxLength, bool bThrowErrorOnLengthMismatch)
        {
            string strValue = string.Format("{0:" + strFormat + "}", oValue);

            if (strValue.Length != iMaxLength)
            {
                if (bThrowErrorOnLengthMismatch)
                {
                    throw new ApplicationException("Length mismatch");
                }
            }
            aBuilder.Append(strValue);
        }

        /// <summary>
        /// A null value becomes blanks. Text is upper-cased, cut to iLength and right-padded with
        /// spaces, so "Acme" at width 6 becomes "ACME  ".
        /// </summary>
        internal static void AddString(StringBuilder aBuilder, string strValue, int iLength)
        {
            if (strValue == null)
            {
                strValue = "";
            }
            strValue = strValue.ToUpper();

            if (strValue.Length > iLength)
            {
                strValue = strValue.Remove(iLength, strValue.Length - iLength);
            }
            strValue = strValue.PadRight(iLength, ' ');
            aBuilder.Append(strValue);
        }

        /// <summary>
        /// The whole part is zero-padded to iDollarChars and followed by two cent digits, so 12.34
        /// with 10 gives "000000001234", twelve characters.
        /// </summary>
        internal static void AddDollars(StringBuilder aBuilder, decimal dAmount, int iDollarChars)
        {
            decimal dWholeNumber = decimal.Floor(dAmount);
            decimal dCents = (dAmount - dWholeNumber) * 100;

            string strFormat = new string('0', iDollarChars);

            aBuilder.Append(dWholeNumber.ToString(strFormat));
            aBuilder.Append(dCents.ToString("00"));

        }
	}
}
