/*
 * Runs one xUnit test that starts App with five SQL inserts as seed data. It then reads named grid
 * and toolbar fields through app.Field and checks that each grid shows a seeded row and that the
 * HelpBuyNow tool is visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsTheRowsOfTheDatabaseAndTheTrialBuyNow()
		{
			// Later inserts refer to id 1 in ACHBatches, Clients and ClientsAccounts, so they
			// assume each earlier insert got id 1.
			using (App app = new App(App.Settings,
				"INSERT INTO ACHBatches (StandardEntryClass, Description, EffectiveDate, CreateDate) VALUES ('PPD', 'PAYROLL', '2026-12-14', '2026-12-13')",
				"INSERT INTO ACHEntries (ACHBatchesID, Name, RoutingNumber, AccountNumber, IndividualID, CreditAmount, DebitAmount, AccountType, Prenote, Addenda) VALUES (1, 'Jane Doe', 121000248, '12345', 'ID1', 100.5, 0, 1, 0, '')",
				"INSERT INTO Clients (FirstName, LastName) VALUES ('John', 'Roe')",
				"INSERT INTO ClientsAccounts (ClientsID, AccountName, AccountType, RoutingNumber, AccountNumber) VALUES (1, 'Main', 1, 121000248, '555')",
				"INSERT INTO RecurringPayments (ClientsAccountsID, CreditAmount, DebitAmount, PeriodTypeID) VALUES (1, 10, 0, 1)"))
			{
				UltraGrid batches = app.Field<UltraGrid>("ultraGridBatches");
				Assert.Equal("PAYROLL", batches.Rows[0].Cells["Description"].Value);
				// ChildBands[0] holds the entries nested under the first batch row.
				Assert.Equal("Jane Doe", batches.Rows[0].ChildBands[0].Rows[0].Cells["Name"].Value);
				Assert.Equal("555", app.Field<UltraGrid>("ultraGridClients").Rows[0].ChildBands[0].Rows[0].Cells["AccountNumber"].Value);
				// The expected value is a decimal, so the cell must hold decimal 10; an int or
				// double 10 would not compare equal.
				Assert.Equal(10m, app.Field<UltraGrid>("ultraGridRecurring").Rows[0].Cells["CreditAmount"].Value);
				Assert.True(app.Field<UltraToolbarsManager>("ultraToolbarsManager1").Tools["HelpBuyNow"].SharedProps.Visible);
			}
		}
	}
}
