/*
 * Handles the commands of the main window for ACH batches and their entries, clients and their
 * bank accounts, and recurring transactions. Each command reads its input from a modal dialog or
 * from the rows selected in a grid. It writes new rows into the bound typed data sets and then
 * saves them through the matching SqlDataAdapter. A grid is suspended around each bulk change and
 * resumed in a finally block. The grid event handlers save edits and deletions and keep the
 * toolbar and explorer bar items in step with the selection of the batch grid.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

using System.Data.SqlClient;


using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinDock;


namespace EvreRa.AchWizard
{    
    public partial class MainForm : System.Windows.Forms.Form, Infragistics.Win.IUIElementDrawFilter
    {
        /// <summary>
        /// Shows the entry dialog again and again until it closes with something other than OK.
        /// Each accepted entry is added to the batch and saved right away, so entries saved before
        /// a later failure stay in the database. Returns how many entries were accepted; if a
        /// conversion or save throws, the exception leaves the method and no count is returned.
        /// </summary>
        private int AchBatchNewEntry(int iBatchID, string AchStandardEntryClass)
        {
            DialogResult result = DialogResult.OK;
            int count = 0;

            while (result == DialogResult.OK)
            {
                EntryDetailForm entryDetail = new EntryDetailForm();

                // The dialog gets the NACHA rule stored under the batch's standard entry class
                // key.
                entryDetail.NachaRule = (NachaRule)_NachaRules[AchStandardEntryClass];
                result = entryDetail.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    // The count goes up before the row is built, so it counts dialogs closed with
                    // OK and not rows that were stored.
                    count++;
                    // Grid updates are suspended for the row insert and save, and are resumed
                    // after them, also when one of them throws.
                    AchBatchSuspend();
                    try
                    {
                        DataSetBatches.ACHEntriesRow row = dataSetBatchesEntries.ACHEntries.NewACHEntriesRow();

                        row.ACHBatchesID = iBatchID;
                        row.Name = entryDetail.AchName;
                        // The routing number text is parsed with the invariant culture.
                        // Non-numeric text throws FormatException, and a value beyond Int32 throws
                        // OverflowException.
                        row.RoutingNumber = Convert.ToInt32(entryDetail.RoutingNumber, System.Globalization.CultureInfo.InvariantCulture);
                        row.AccountNumber = entryDetail.AccountNumber;
                        row.IndividualID = entryDetail.AchID;
                        row.CreditAmount = entryDetail.CreditAmount;
                        row.DebitAmount = entryDetail.DebitAmount;
                        row.AccountType = (int)entryDetail.AccountType;
                        row.Prenote = entryDetail.Prenote;
                        row.Addenda = entryDetail.AddendaRecord;

                        dataSetBatchesEntries.ACHEntries.AddACHEntriesRow(row);

                        // Only the entries adapter is called, because the parent batch (iBatchID)
                        // already exists.
                        sqlDataAdapterEntries.Update(dataSetBatchesEntries); 
                    }
                    finally
                    {
                        AchBatchResume();
                    }
                }

                // A new dialog is made on each pass, so each one is disposed before the loop tests
                // the result.
                entryDetail.Dispose();
            }

            return count;
        }

        /// <summary>
        /// Deletes only the selected rows in the entry band and skips any selected batch rows. No
        /// adapter is called here; the grid's AfterRowsDeleted handler below saves the deletions.
        /// </summary>
        private void AchBatchDeleteEntry()
        {
            foreach (UltraGridRow row in ultraGridBatches.Selected.Rows)
            {
                if (row.Band.Key == "ACHBatchACHEntry")
                    row.Delete(true);
            }

        }

        /// <summary>
        /// The batch-band version of AchBatchDeleteEntry; its deletions are also saved by
        /// ultraGridBatches_AfterRowsDeleted.
        /// </summary>
        private void AchBatchDelete()
        {
            foreach (UltraGridRow row in ultraGridBatches.Selected.Rows)
            {
                if (row.Band.Key == "ACHBatches")
                    row.Delete(true);
            }
        }

        /// <summary>
        /// BeginUpdate stops repainting and SuspendRowSynchronization stops the grid from following
        /// data set changes row by row. AchBatchResume undoes them in the reverse order, so every
        /// call here must be paired with one call there.
        /// </summary>
        private void AchBatchSuspend()
        {
            ultraGridBatches.BeginUpdate();
            ultraGridBatches.SuspendRowSynchronization();
        }
        
        private void AchBatchResume()
        {
            ultraGridBatches.ResumeRowSynchronization();
            ultraGridBatches.EndUpdate();
        }

        /// <summary>
        /// Makes a copy of the selected batch, described as "REVERSAL", whose entries have their
        /// credit and debit amounts swapped so that it offsets the original batch.
        /// </summary>
        private void AchBatchReverse()
        {
            // After this check exactly one row is selected and it is in the batch band, so the
            // loop below runs once.
            if (!VerifyAchBatchSelected("SelectACHBatchesToReverse"))
                return;

            AchBatchSuspend();

            try
            {
                foreach (UltraGridRow batch in ultraGridBatches.Selected.Rows)
                {
                    DataSetBatches.ACHBatchesRow batchRow = dataSetBatchesEntries.ACHBatches.NewACHBatchesRow();

                    // The reversal batch is dated now, but it keeps the effective date of the
                    // original batch.
                    batchRow.CreateDate = DateTime.Now;
                    batchRow.StandardEntryClass = (String)batch.Cells["StandardEntryClass"].Value;
                    batchRow.Description = "REVERSAL";
                    batchRow.DiscretionaryData = (String)batch.Cells["DiscretionaryData"].Value;
                    batchRow.EffectiveDate = (DateTime)batch.Cells["EffectiveDate"].Value;

                    // DescriptiveDate is copied only when the cell holds a DateTime. If it holds
                    // DBNull, the new row's column is left unset.
                    if (batch.Cells["DescriptiveDate"].Value is DateTime)
                        batchRow.DescriptiveDate = (DateTime)batch.Cells["DescriptiveDate"].Value;
                
                    dataSetBatchesEntries.ACHBatches.AddACHBatchesRow(batchRow);
                    // The batch is saved before its entries are built, because each entry needs
                    // the new batch's ID.
                    sqlDataAdapterBatches.Update(dataSetBatchesEntries);   

                    // The ID is read back after the save, so this depends on the batch adapter's
                    // insert filling in the new key on the row.
                    Int32 iBatchId = (Int32)batchRow["ID"];

                    foreach (UltraGridRow entry in batch.ChildBands["ACHBatchACHEntry"].Rows)
                    {
                        DataSetBatches.ACHEntriesRow entryRow = dataSetBatchesEntries.ACHEntries.NewACHEntriesRow();

                        entryRow.ACHBatchesID = iBatchId;
                        entryRow.Name = (String)entry.Cells["Name"].Value;
                        entryRow.RoutingNumber = (Int32)entry.Cells["RoutingNumber"].Value;
                        entryRow.AccountNumber = (String)entry.Cells["AccountNumber"].Value;
                        entryRow.IndividualID = (String)entry.Cells["IndividualID"].Value;
                        // Credit and debit are swapped. For example, an entry with CreditAmount
                        // 100.00 and DebitAmount 0 becomes CreditAmount 0 and DebitAmount 100.00.
                        entryRow.CreditAmount = (Decimal)entry.Cells["DebitAmount"].Value;
                        entryRow.DebitAmount = (Decimal)entry.Cells["CreditAmount"].Value;
                        entryRow.AccountType = (Int32)entry.Cells["AccountType"].Value;
                        entryRow.Prenote = (Boolean)entry.Cells["Prenote"].Value;
                        entryRow.Addenda = (String)entry.Cells["Addenda"].Value;

                        dataSetBatchesEntries.ACHEntries.AddACHEntriesRow(entryRow);
                    }

                    // All of the copied entries are saved with one Update call after the loop has
                    // added them.
                    sqlDataAdapterEntries.Update(dataSetBatchesEntries);   
                }
            }
            finally
            {
                AchBatchResume();
            }
        }

        /// <summary>
        /// Returns true only when exactly one row is selected and that row is in the batch band. No
        /// selection, several rows, or a single entry row all show the warning named by
        /// strErrorMsgResource and return false.
        /// </summary>
        private bool VerifyAchBatchSelected(String strErrorMsgResource)
        {
            // Both checks show the caller's message; callers that pass none get the add-entries
            // message.
            if (ultraGridBatches.Selected.Rows.Count != 1)
            {
                MessageBox.Show(			this, ResourceManager.GetString(strErrorMsgResource ?? "SelectACHRowToAddEntries"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK,		MessageBoxIcon.Exclamation);
                return false;
            }

            if (ultraGridBatches.Selected.Rows[0].Band.Key != "ACHBatches")
            {
                MessageBox.Show(			this, ResourceManager.GetString(strErrorMsgResource ?? "SelectACHRowToAddEntries"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK,		MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies every entry chosen in the import dialog into the single selected batch and saves
        /// them together.
        /// </summary>
        private void AchBatchImportEntries()
        {
            if (!VerifyAchBatchSelected(null))
                return;

            UltraGridRow rowBatch = ultraGridBatches.Selected.Rows[0];

            String strAchStandardEntryClass = (String)rowBatch.Cells["StandardEntryClass"].Value;
            Int32 iAchBatchesID = (int)rowBatch.Cells["ID"].Value;

            

            ImportAchTransactions form = new ImportAchTransactions();
            
            if (form.ShowDialog(this) == DialogResult.OK)
            {                 
                AchBatchSuspend();

                try
                {
                    // If a value does not fit its column, the copy stops and the exception leaves
                    // the method after the grid is resumed. Rows added before that point stay in
                    // the data set unsaved.
                    foreach (DataRow row in form.dataSetBatches1.ACHEntries.Rows)
                    {
                        DataRow temp = dataSetBatchesEntries.Tables["ACHEntries"].NewRow();

                        temp["ACHBatchesID"] = iAchBatchesID;
                        temp["Name"] = row["Name"];
                        temp["RoutingNumber"] = row["RoutingNumber"];
                        temp["AccountNumber"] = row["AccountNumber"];
                        temp["IndividualID"] = row["IndividualID"];
                        temp["CreditAmount"] = row["CreditAmount"];
                        temp["DebitAmount"] = row["DebitAmount"];
                        temp["AccountType"] = row["AccountType"];
                        // Imported entries are never prenotes and never carry addenda text,
                        // whatever the source rows hold.
                        temp["Prenote"] = false;
                        temp["Addenda"] = "";

                        dataSetBatchesEntries.Tables["ACHEntries"].Rows.Add(temp);
                    }

                    sqlDataAdapterEntries.Update(dataSetBatchesEntries);   
                }
                finally
                {
                    AchBatchResume();
                }
            }
        }

        /// <summary>
        /// Copies the recurring payments returned by the dialog into the single selected batch as
        /// new entries.
        /// </summary>
        private void AchBatchAddRecurringTransactions()
        {
            if (!VerifyAchBatchSelected(null))
                return;

            UltraGridRow rowBatch = ultraGridBatches.Selected.Rows[0];

            String strAchStandardEntryClass = (String)rowBatch.Cells["StandardEntryClass"].Value;
            Int32 iAchBatchesID = (int)rowBatch.Cells["ID"].Value;

            

            AddRecurringTransactions form = new AddRecurringTransactions();
            
            if (form.ShowDialog(this) == DialogResult.OK)
            {                 
                AchBatchSuspend();

                try
                {
                    foreach (DataRow row in form.dataSetRecurringView11.RecurringPayments.Rows)
                    {
                        // Each row is copied inside its own try, so a row that fails to convert or
                        // to add is skipped and the rest are still copied and saved.
                        try
                        {
                            DataRow temp = dataSetBatchesEntries.ACHEntries.NewRow();

                            temp["ACHBatchesID"] = iAchBatchesID;
                            // The name is the first and last name joined by one space: "Ann" and
                            // "Lee" give "Ann Lee". A DBNull part turns into an empty string, so a
                            // missing first name gives " Lee".
                            temp["Name"] = row["FirstName"] + " " + row["LastName"];
                            temp["RoutingNumber"] = row["RoutingNumber"];
                            temp["AccountNumber"] = row["AccountNumber"];
                            temp["IndividualID"] = row["IndividualID"];
                            temp["CreditAmount"] = row["CreditAmount"];
                            temp["DebitAmount"] = row["DebitAmount"];
                            temp["AccountType"] = row["AccountType"];
                            temp["Prenote"] = false;
                            temp["Addenda"] = "";

                            dataSetBatchesEntries.Tables["ACHEntries"].Rows.Add(temp);
                        }
                        catch (System.Exception)
                        {
                            continue;
                        }
                    }

                    sqlDataAdapterEntries.Update(dataSetBatchesEntries);   
                }
                finally
                {
                    AchBatchResume();
                }
            }
        }

        /// <summary>
        /// The client-grid version of AchBatchSuspend; ClientResume must follow each call.
        /// </summary>
        private void ClientSuspend()
        {
            ultraGridClients.BeginUpdate();
            ultraGridClients.SuspendRowSynchronization();
        }
        
        private void ClientResume()
        {
            ultraGridClients.ResumeRowSynchronization();
            ultraGridClients.EndUpdate();
        }

        /// <summary>
        /// Imports the clients in the quickbooks database
        /// </summary>
        private void ClientImportQuickBooks()
        {
            // The Clients tab is selected before the dialog opens, so the imported clients appear
            // in view.
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Clients"];

            // The clients grid stays suspended for as long as the import dialog is open. The
            // result of the dialog is not checked.
            ClientSuspend();

            ImportClients form = new ImportClients();
            form.ShowDialog(this);

            ClientResume();
        }

        /// <summary>
        /// Adds a new client
        /// </summary>
        private void ClientNew()
        {
            // Makes a client row from the fields of the edit dialog and saves it through the
            // clients adapter. Nothing is added when the dialog is cancelled.
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Clients"];

            EditClient form = new EditClient();
            DialogResult result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                ClientSuspend();

                try
                {
                    dataSetClientsAccounts.ClientsRow temp = dataSetClientsAccounts.Clients.NewClientsRow();

                    temp.LastName = form.LastName;
                    temp.FirstName = form.FirstName;
                    temp.Company = form.Company;
                    temp.IndividualID = form.IndividualId;
                    temp.StreetAddress1 = form.StreetAddress1;
                    temp.StreetAddress2 = form.StreetAddress2;
                    temp.StreetAddress3 = form.StreetAddress3;
                    temp.City = form.City;
                    temp.StateProvince = form.State;
                    temp.PostalCode = form.PostalCode;

                    dataSetClientsAccounts.Clients.AddClientsRow(temp);
                    sqlDataAdapterClients.Update(dataSetClientsAccounts);         
                }
                finally
                {
                    ClientResume();
                }
            }
        }

        /// <summary>
        /// Adds a new bank account to the selected client
        /// </summary>
        private void ClientNewBankAccount()
        {
            // Uses the same two checks as VerifyAchBatchSelected: exactly one row is selected and
            // it is in the Clients band. A selected account row fails the check.
            if (ultraGridClients.Selected.Rows.Count != 1)
            {
                MessageBox.Show(			this, ResourceManager.GetString("SelectClientRow"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK,		MessageBoxIcon.Exclamation);
                return;
            }

            if (ultraGridClients.Selected.Rows[0].Band.Key != "Clients")
            {
                MessageBox.Show(			this, ResourceManager.GetString("SelectClientRow"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK,		MessageBoxIcon.Exclamation);
                return;
            }

            UltraGridRow row = ultraGridClients.Selected.Rows[0];
            int iClientsID = (int)row.Cells["ID"].Value;

            

            NewBankAccount form = new NewBankAccount();
            DialogResult result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                ClientSuspend();

                try
                {
                    // The new account is linked to the selected client through ClientsID and saved
                    // through the accounts adapter.
                    DataRow temp = dataSetClientsAccounts.Tables["ClientsAccounts"].NewRow();

                    temp["AccountName"] = form.AccountName;
                    temp["RoutingNumber"] = form.RoutingNumber;
                    temp["AccountNumber"] = form.AccountNumber;
                    temp["AccountType"] = form.AccountType;
                    temp["ClientsID"] = iClientsID;

                    dataSetClientsAccounts.Tables["ClientsAccounts"].Rows.Add(temp);
                    sqlDataAdapterAccounts.Update(dataSetClientsAccounts);
                }
                finally
                {
                    ClientResume();
                }

                // The selected client row is expanded after the grid is resumed, so the new
                // account row shows under it.
                ultraGridClients.Selected.Rows[0].ExpandAll();
            }
        }

        /// <summary>
        /// Delete the currently select client, as well as any child bank accounts
        /// </summary>
        private void ClientDelete()
        {
            // Deletes only the selected rows in the Clients band. The adapters are called by
            // ultraGridClients_AfterRowsDeleted, not here.
            foreach (UltraGridRow row in ultraGridClients.Selected.Rows)
            {
                if (row.Band.Key == "Clients")
                    row.Delete(true);
            }
        }

        /// <summary>
        /// Deletes the selected bank accounts
        /// </summary>
        private void ClientDeleteBankAccount()
        {
            // Deletes only the selected rows in the ClientsAccounts band; they are saved in the
            // same way as client deletions.
            foreach (UltraGridRow row in ultraGridClients.Selected.Rows)
            {
                if (row.Band.Key == "ClientsAccounts")
                    row.Delete(true);
            }
        }

        /// <summary>
        /// Adds a new recurring transaction
        /// </summary>
        private void RecurringTransactionsNew()
        {
            // Adds one recurring payment for the account, amounts and period type chosen in the
            // dialog.
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["Recurring Transactions"];

            RecurringTransaction form = new RecurringTransaction();

            if (form.ShowDialog(this) == DialogResult.OK)
            {
                DataSetRecurring.RecurringPaymentsRow row = dataSetRecurring.RecurringPayments.NewRecurringPaymentsRow();

                row.ClientsAccountsID = form.ClientAccountId;
                row.CreditAmount = form.CreditAmount;
                row.DebitAmount = form.DebitAmount;
                row.PeriodTypeID = form.PeriodType;
                dataSetRecurring.RecurringPayments.Rows.Add(row);
                sqlDataAdapterRecurring.Update(dataSetRecurring);

                // After the save, the whole recurring data set is cleared and filled again from
                // the database, so the grid shows the rows as they were stored.
                dataSetRecurring.Clear();
                sqlDataAdapterRecurring.Fill(dataSetRecurring);
            }
        }

        private void timerOnLoad_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before the wizard opens. ShowDialog keeps processing
            // messages, so a timer that is still running could tick again and open a second
            // wizard.
            timerOnLoad.Enabled = false;

            if (!_Settings.Exists())
            {
                // The setup wizard opens on its own only when no saved settings exist.
                menuItemSetupWizard();
            }
        }



        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is never cancelled, and the settings are saved on every close.
            e.Cancel = false;

            _Settings.Save();
        }

        private void menuItemPreferences()
        {
            Preferences form = new Preferences();
            // The dialog is handed the same _Settings object that MainForm_Closing saves, so its
            // changes are saved when the window closes.
            form.Settings = _Settings;

            form.ShowDialog(this);
        }

        private void menuItemSetupWizard()
        {
            PreferencesWizard form = new PreferencesWizard();
            // Shares _Settings in the same way as the preferences dialog.
            form.Settings = _Settings;

            form.ShowDialog(this);
        }




        private void ultraGridClients_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                // Client rows are saved before account rows, so a new client exists before any
                // account that refers to it. Save errors are shown and the changes stay pending.
                sqlDataAdapterClients.Update(dataSetClientsAccounts);
                sqlDataAdapterAccounts.Update(dataSetClientsAccounts);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ultraGridClients_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                // Both adapters are called because the deleted rows may come from either band.
                sqlDataAdapterClients.Update(dataSetClientsAccounts);
                sqlDataAdapterAccounts.Update(dataSetClientsAccounts);
            }
            catch (System.Exception ex)
            {
                // If the delete cannot be saved, the user is told and the pending changes are
                // accepted so the same failing delete is not retried. The grid and the database
                // can then differ.
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataSetClientsAccounts.AcceptChanges();
            }
        }

        /// <summary>
        /// Saves batches and then entries after a row edit, so a new batch exists before its
        /// entries are stored. When a save fails, the changes are not accepted and stay pending for
        /// the next save.
        /// </summary>
        private void ultraGridBatches_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                sqlDataAdapterBatches.Update(dataSetBatchesEntries);
                sqlDataAdapterEntries.Update(dataSetBatchesEntries);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The batch grid is suspended while the deletions are saved. If the save fails, the
        /// changes are accepted as in the client handler, and the grid is resumed in every case.
        /// </summary>
        private void ultraGridBatches_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                // If an update throws, the error is shown and the batch grid is still resumed.
                AchBatchSuspend();

                sqlDataAdapterBatches.Update(dataSetBatchesEntries);
                sqlDataAdapterEntries.Update(dataSetBatchesEntries);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataSetBatchesEntries.AcceptChanges();
            }
            finally
            {
                AchBatchResume();
            }
        }

        /// <summary>
        /// Keeps each entry from having both amounts above zero. With DebitAmount 25.00, setting
        /// CreditAmount to 10.00 is cancelled with a warning, but setting it to 0 is allowed.
        /// </summary>
        private void ultraGridBatches_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "CreditAmount")
            {
                if (((decimal)e.Cell.Row.Cells["DebitAmount"].Value > 0) && ((decimal)e.NewValue > 0))
                {
                    MessageBox.Show(this, ResourceManager.GetString("CannotChangeDebitToCredit"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
            }
            else if (e.Cell.Column.Key == "DebitAmount")
            {
                if (((decimal)e.Cell.Row.Cells["CreditAmount"].Value > 0) && ((decimal)e.NewValue > 0))
                {
                    MessageBox.Show(this, ResourceManager.GetString("CannotChangeCreditToDebit"), ResourceManager.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A failed save of the deletions is shown, and the recurring data set's changes are then
        /// accepted.
        /// </summary>
        private void ultraGridRecurring_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                sqlDataAdapterRecurring.Update(dataSetRecurring);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataSetRecurring.AcceptChanges();
            }
        }

        private void ultraGridRecurring_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                sqlDataAdapterRecurring.Update(dataSetRecurring);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceManager.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed recurring save accepts the changes of the recurring data set, like
                // a failed recurring delete.
                dataSetRecurring.AcceptChanges();
            }
        }

        /// <summary>
        /// Opens a connection through the QBXML request processor and sends one employee query in a
        /// session. The reply is not read. Every exception is caught and ignored, so the method
        /// never reports a failure.
        /// </summary>
        private void QBTest()
        {
            try
            {
                Interop.QBXMLRP2.IRequestProcessor3 oRequestProcessor = new Interop.QBXMLRP2.RequestProcessor2Class();
                try
                {
                    oRequestProcessor.OpenConnection("", "ACH Wizard");
                    try
                    {
                        // The empty file name together with qbFileOpenDoNotCare starts the session
                        // on whichever company file is open.
                        String strKey = oRequestProcessor.BeginSession("", Interop.QBXMLRP2.QBFileMode.qbFileOpenDoNotCare);

                        string inputXML = "<?xml version='1.0' ?><!DOCTYPE QBXML PUBLIC '-//INTUIT//DTD QBXML QBD 1.0//EN'>";
                        inputXML += "<QBXML><QBXMLMsgsRq onError='continueOnError'>";
                        inputXML += "<EmployeeQueryRq/>"; // request an employee query
                        inputXML += "</QBXMLMsgsRq></QBXML>";
                        oRequestProcessor.ProcessRequest(strKey, inputXML);
                        oRequestProcessor.EndSession(strKey);
                    }
                    catch (System.Exception)
                    { }
                    finally
                    {
                        // The connection is closed even when the session or the request throws.
                        oRequestProcessor.CloseConnection();
                    }
                }
                catch (System.Exception)
                { }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Turns the batch commands on or off from the selection in the batch grid only, even when
        /// the clients grid calls it. Reverse and new entry need exactly one batch row. Save, send
        /// and delete batch need one or more batch rows and no entry rows. Delete entry needs one
        /// or more entry rows and no batch rows.
        /// </summary>
        private void UpdateMenuEnabled()
        {
            bool bSingleAchBatch = false;
            bool bMultipleAchBatches = false;
            bool bSingleEntry = false;
           
            // A single selected batch sets both batch flags, so the commands for several batches
            // also work on one batch.
            if (ultraGridBatches.Selected.Rows.Count == 1)
            {
                if (ultraGridBatches.Selected.Rows[0].Band.Key == "ACHBatches")
                {
                    bSingleAchBatch = true;
                    bMultipleAchBatches = true;
                }
                else if (ultraGridBatches.Selected.Rows[0].Band.Key == "ACHBatchACHEntry")
                {
                    bSingleEntry = true;
                }
            }
            else if (ultraGridBatches.Selected.Rows.Count > 1)
            {
                // Two selected batch rows leave only bMultipleAchBatches set. A batch row and then
                // an entry row clear both flags at the second row.
                foreach (UltraGridRow row in ultraGridBatches.Selected.Rows)
                {
                    if (row.Band.Key == "ACHBatches")
                        bMultipleAchBatches = true;
                    else if (row.Band.Key == "ACHBatchACHEntry")
                        bSingleEntry = true;

                    // Mixing bands clears both flags and stops the scan. After that, neither
                    // batch actions nor entry delete are enabled.
                    if (row.Band.Key != "ACHBatches")
                    {
                        if (bMultipleAchBatches)
                        {
                            bMultipleAchBatches = bSingleEntry = false;
                            break;
                        }
                    }

                    if (row.Band.Key != "ACHBatchACHEntry")
                    {
                        if (bSingleEntry)
                        {
                            bSingleEntry = bMultipleAchBatches = false;
                            break;
                        }
                    }
                }
            }

            // bSingleAchBatch is set only in the branch for one selected row, so any selection of
            // several rows turns reverse off.
            if (bSingleAchBatch)
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchReverse"].Settings.Enabled = DefaultableBoolean.True;
                ultraToolbarsManager1.Tools["ACHBatchReverse"].SharedProps.Enabled = true;
            }
            else
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchReverse"].Settings.Enabled = DefaultableBoolean.False;
                ultraToolbarsManager1.Tools["ACHBatchReverse"].SharedProps.Enabled = false;
            }

            if (bSingleAchBatch)
            {
                ultraToolbarsManager1.Tools["ACHBatchNewEntry"].SharedProps.Enabled = true;
            }
            else
            {
                ultraToolbarsManager1.Tools["ACHBatchNewEntry"].SharedProps.Enabled = false;
            }
            
            // The explorer bar has items only for reverse, save and send; new entry, delete batch
            // and delete entry exist only on the toolbar.
            if (bMultipleAchBatches)
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchSave"].Settings.Enabled = DefaultableBoolean.True;
                ultraToolbarsManager1.Tools["FileSaveAs"].SharedProps.Enabled = true;
            }
            else
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchSave"].Settings.Enabled = DefaultableBoolean.False;
                ultraToolbarsManager1.Tools["FileSaveAs"].SharedProps.Enabled = false;
            }

            if (bMultipleAchBatches)
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchSend"].Settings.Enabled = DefaultableBoolean.True;
                ultraToolbarsManager1.Tools["FileBatchSend"].SharedProps.Enabled = true;
            }
            else
            {
                ultraExplorerBar1.Groups["ACHBatches"].Items["ACHBatchSend"].Settings.Enabled = DefaultableBoolean.False;
                ultraToolbarsManager1.Tools["FileBatchSend"].SharedProps.Enabled = false;
            }

            if (bMultipleAchBatches)
            {
                ultraToolbarsManager1.Tools["ACHBatchDelete"].SharedProps.Enabled = true;
            }
            else
            {
                ultraToolbarsManager1.Tools["ACHBatchDelete"].SharedProps.Enabled = false;
            }

            if (bSingleEntry)
            {
                ultraToolbarsManager1.Tools["ACHBatchDeleteEntry"].SharedProps.Enabled = true;
            }
            else
            {
                ultraToolbarsManager1.Tools["ACHBatchDeleteEntry"].SharedProps.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on every selection change so the enabled commands match the current selection.
        /// </summary>
        private void ultraGridBatches_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            UpdateMenuEnabled();
        }

        /// <summary>
        /// Also refreshes the commands, but UpdateMenuEnabled reads only the batch grid's
        /// selection.
        /// </summary>
        private void ultraGridClients_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateMenuEnabled();
        }

        private void ViewCommonTasks()
        {
            // Shows the dock pane with the key "CommonTasks" from the dock manager.
            DockablePaneBase pane = this.ultraDockManager1.PaneFromKey("CommonTasks");
            pane.Show();
        }


    }
}
