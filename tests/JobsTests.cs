/*
 * Drives the import program end to end through Form1. Each test starts the form, opens a blank or
 * stored file_details screen and acts on it as a user would: it types into boxes, clicks controls,
 * presses keys and raises control events. It then checks control text, rows in tbl_CAI_Files, and
 * private Program fields read by name. Answer returns the messages a step raised and can reply to
 * a prompt with a DialogResult. WhileOpen runs an action that opens a modal form, then acts on
 * that form while it is open. The expected figures rest on the seed rates and supplier rows that
 * RulesTests lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Import.Tests.Screen;

namespace Import.Tests
{
    /// <summary>One test for each job of the design notes, through Form1 as the program joins it.</summary>
    public class JobsTests : ScreenTest
    {
        [Fact]
        public void StartShowsTheMenuAndTheFilesList()
        {
            // Every test begins with Start. The grid must hold one row per row of tbl_CAI_Files,
            // so the expected count is read from the table itself.
            Form1 form = Start();

            // Only these two top-level menu items may exist, and in this order.
            Assert.Equal(new[] { "mi_new_file", "mi_files_list" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Name));
            DataGridView grid = Find<DataGridView>(form, "dgv_files");
            // Only visible columns are compared, so hidden columns in the grid do not fail the
            // test.
            Assert.Equal(new[] { "מספר תיק", "ספק", "מספר הזמנה" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            Assert.Equal(Query("SELECT ID FROM tbl_CAI_Files").Rows.Count, grid.Rows.Count);
        }

        [Fact]
        public void NewFileTakesItsDefaultsFromTheDatabase()
        {
            Form1 form = Start();
            // The code boxes of a new file come filled from supplier 1 and the other default rows.
            file_details file = NewFile(form);

            Assert.Equal("1", Text(file, "txt_suppID"));
            Assert.Equal("Shenzhen Bright Lighting Co.", Text(file, "txt_suppName"));
            Assert.Equal("Free On Board", Text(file, "txt_Incoterms_Name"));
            Assert.Equal("שוטף+30", Text(file, "txt_PCond_Name"));
            Assert.Equal("1", Text(file, "txt_currency_ID"));
            Assert.Equal("דולר", Text(file, "txt_currency_Name"));
            Assert.Equal("18", Text(file, "txt_maam"));
            Assert.Equal("O", Text(file, "txt_AO_ID"));
            Assert.Equal("ים", Text(file, "txt_AO_Name"));
            // A new file starts as sea freight (mode O) in full 20-foot containers.
            Assert.True(Find<RadioButton>(file, "rdoFCL").Checked);
            Assert.True(Find<RadioButton>(file, "rdo20F").Checked);
            // The four rate labels hold dollar 3.65, shipping dollar 3.7, shipping euro 4.0 and
            // euro 3.95. label17 also follows the file's currency, as later tests show.
            Assert.Equal(new[] { "3.65", "3.7", "4.0", "3.95" }, new[] { "label17", "label16", "label20", "label22" }.Select(l => Text(file, l)));
        }

        [Fact]
        public void SavedFileOpensFromTheFilesListWithItsFields()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_orderNum", "PO-3");
            Type(file, "txt_tubin", "2500");
            // SaveAs fills the file number and saves, so row J3 exists before the grid is
            // searched.
            SaveAs(file, "J3");

            DataGridView grid = Find<DataGridView>(form, "dgv_files");
            // The row is found by the value of its File_Num cell. Making one of its cells current
            // and pressing Enter opens that file as a file_details control on the form.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["File_Num"].Value.Equals("J3")).Cells[1];
            Key(form, "dgv_files", Keys.Enter);
            file = Find<file_details>(form, "file_details");

            Assert.Equal("J3", Text(file, "txt_fileNum"));
            Assert.Equal("PO-3", Text(file, "txt_orderNum"));
            Assert.Equal("2500", Text(file, "txt_tubin"));
            // txt_ID shows the row's database key, not the file number.
            Assert.Equal(Stored("J3")["ID"].ToString(), Text(file, "txt_ID"));
            // button2 is the delete button, and it is shown once a stored file is loaded.
            Assert.True(Find<Button>(file, "button2").Visible);

            // A stored code missing from its lookup table stops the load, and says so.
            Query("UPDATE tbl_CAI_Files SET Currency_Val = NULL WHERE File_Num = 'J3'");
            // The files list is shown again so that Open can find J3 in the grid.
            Click(form.MainMenuStrip.Items["mi_files_list"]);
            // Contains lets other messages appear, as long as one starts with the fixed prefix of
            // a failed load.
            Assert.Contains(Answer(() => Open(form, "J3")), m => m.StartsWith("ארעה תקלה"));
        }

        [Fact]
        public void CodeFillsItsNameAndAnUnknownCodeKeepsTheFocus()
        {
            // A code box fills its name when it is typed and left. Supplier 3 also brings its own
            // trade term and payment term.
            file_details file = NewFile(Start());

            Type(file, "txt_suppID", "3");
            Type(file, "txt_AO_ID", "A");
            Type(file, "txt_currency_ID", "2");

            Assert.Equal("Anatolia Textiles Ltd", Text(file, "txt_suppName"));
            Assert.Equal("Cost, Insurance and Freight", Text(file, "txt_Incoterms_Name"));
            Assert.Equal("יורו", Text(file, "txt_currency_Name"));
            // label17 is the rate of the file's currency, so currency 2 gives 3.95.
            Assert.Equal("3.95", Text(file, "label17"));
            Assert.Equal("אוויר", Text(file, "txt_AO_Name"));
            // Payment term 9 has no row. Exactly one message is shown, the focus stays in the box,
            // and the name keeps what the supplier 3 row gave it.
            Assert.Equal(new[] { "קוד לא נמצא במערכת" }, Answer(() => Type(file, "txt_pCond_ID", "9")));
            Assert.True(Find<TextBox>(file, "txt_pCond_ID").Focused);
            Assert.Equal("מזומן", Text(file, "txt_PCond_Name"));
        }

        [Fact]
        public void LookupDialogFillsTheChosenCodeAndName()
        {
            file_details file = NewFile(Start());

            string[] messages = Answer(() =>
            {
                // F1 in a code box opens the lookup dialog for that box. A double click on any
                // cell of a row picks that row's code.
                WhileOpen<tbl_assistance_dialog>(() => Key(file, "txt_Incoterms_ID", Keys.F1), dialog =>
                {
                    DataGridView grid = Find<DataGridView>(dialog, "dgv_values");
                    // The row is located by its code cell, so the order in which rows are listed
                    // does not matter.
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals("CIF")).Index;
                    Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                });
                // A double click in a code box opens the same dialog.
                WhileOpen<tbl_assistance_dialog>(() => Raise(Find<TextBox>(file, "txt_currency_ID"), "OnDoubleClick", EventArgs.Empty), dialog =>
                {
                    DataGridView grid = Find<DataGridView>(dialog, "dgv_values");
                    // Row 1 is the second row, which holds currency code 2. Enter picks the
                    // current row.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                });
            });

            // A picked code must pass the code check without raising any message.
            Assert.Empty(messages);
            Assert.Equal("CIF", Text(file, "txt_Incoterms_ID"));
            Assert.Equal("Cost, Insurance and Freight", Text(file, "txt_Incoterms_Name"));
            // Picking CIF has the same effect as typing it, and the freight box is disabled.
            Assert.False(Enabled(file, "txt_cost_international"));
            Assert.Equal("2", Text(file, "txt_currency_ID"));
            Assert.Equal("יורו", Text(file, "txt_currency_Name"));
            Assert.Equal("3.95", Text(file, "label17"));
        }

        [Fact]
        public void CalculationGivesTheCustomsValueAndTheCostAtTheWarehouse()
        {
            file_details file = NewFile(Start());

            Type(file, "txt_weight", "2");
            Type(file, "txtvolume", "3");
            Type(file, "txt_tubin", "10000");
            Type(file, "txt_num_boxes", "2");

            // CIF 10000 × 3.65 + 2 × 1800 × 3.65 = 49640; wharf min(2% = 992.8, 0.1 × 3.65 × 3000) → 50633.
            Assert.Equal("49,640", Text(file, "label101"));
            Assert.Equal("50,633", Text(file, "label58"));
            // + port 2 × (850 + 420 + 300) = 3140; VAT is not a cost.
            Assert.Equal("52,780", Text(file, "label97"));
            // label104 is the cost coefficient: 52780 / (10000 × 3.65) = 1.446, which is shown as
            // 1.45.
            Assert.Equal("1.45", Text(file, "label104"));
            Assert.Equal("5.06", Text(file, "label109"));

            // An empty insurance box adds nothing to the customs value.
            Find<TextBox>(file, "txt_bituach").Text = "";
            // Retyping the count is only a way to leave a field, so the calculation runs again
            // with the insurance box empty.
            Type(file, "txt_num_boxes", "2");
            Assert.Equal("49,640", Text(file, "label101"));
        }

        [Fact]
        public void TradeTermModeAndLclDecideTheFields()
        {
            file_details file = NewFile(Start());

            Type(file, "txt_Incoterms_ID", "CIF");
            Assert.False(Enabled(file, "txt_cost_international"));

            // LCL enables the box for the file's share of a container, which the port charges
            // scale by.
            Click(file, "rdoLCL");
            Assert.True(Enabled(file, "txt_partial_lcl"));

            // Air mode disables the container group, enables txt_sp, and replaces the collection
            // box with the delivery box.
            Type(file, "txt_AO_ID", "A");
            Assert.False(Enabled(file, "groupBoxes"));
            Assert.True(Enabled(file, "txt_sp"));
            Assert.True(Find<TextBox>(file, "txt_delivery").Visible);
            Assert.False(Find<TextBox>(file, "txt_collection").Visible);
        }

        [Fact]
        public void CurrencyLabelCyclesItsSymbol()
        {
            file_details file = NewFile(Start());
            Label label = Find<Label>(file, "label28");

            var symbols = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                // Each click moves to the next of four symbols. The fourth click returns to the
                // dollar that a new file starts with.
                Click(label);
                symbols.Add(label.Text);
            }

            Assert.Equal(new[] { "€", "$ ספ'", "€ ספ'", "$" }, symbols);
        }

        [Fact]
        public void SaveInsertsTheFileAndShowsTheFilesList()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            // Only the file number is typed and every other value is a default. The supplier is
            // stored by its name text in Supplier_Name.
            Type(file, "txt_fileNum", "J9");

            // Save returns the messages it raised, and exactly one Saved means the insert went
            // through.
            Assert.Equal(new[] { Saved }, Save(file));
            Assert.Equal("Shenzhen Bright Lighting Co.", Stored("J9")["Supplier_Name"]);
            Assert.Contains(Find<DataGridView>(form, "dgv_files").Rows.Cast<DataGridViewRow>(), r => r.Cells["File_Num"].Value.Equals("J9"));
            // Get reads Program's private _isDirty by name, and a successful save clears it.
            Assert.False((bool)Get("Program", "_isDirty"));
        }

        [Fact]
        public void DeleteAsksThenRemovesTheFile()
        {
            Form1 form = Start();
            SaveAs(NewFile(form), "J10");
            // Open picks the row in the files grid and loads it, so the delete button is
            // available.
            file_details file = Open(form, "J10");

            // Answering Cancel to the confirmation leaves the row in place.
            Answer(() => Click(file, "button2"), DialogResult.Cancel);
            Assert.NotNull(Stored("J10"));
            // This time the confirmation is accepted, so the row, the screen and the grid entry
            // all go.
            Assert.Equal(new[] { "לחיצה על OK תביא למחיקת התיק. האם את/ה בטוח/ה?" }, Answer(() => Click(file, "button2")));

            Assert.Null(Stored("J10"));
            Assert.Empty(form.Controls.Find("file_details", true));
            Assert.DoesNotContain(Find<DataGridView>(form, "dgv_files").Rows.Cast<DataGridViewRow>(), r => r.Cells["File_Num"].Value.Equals("J10"));
        }

        [Fact]
        public void PrintWritesTheSheetAndOpensIt()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_fileNum", "J11");
            // Opened is deleted first, so the wait below can only see the file this print writes.
            File.Delete(Opened);

            // Print returns the HTML of the sheet, with the file number in bold.
            string sheet = Print(file);

            Assert.Contains("מספר תיק סוכן &nbsp;&nbsp;<b>J11</b>", sheet);
            // The opened file can appear after Print returns, so the test polls up to 100 times at
            // 50 ms, five seconds in all.
            for (int i = 0; i < 100 && !File.Exists(Opened); i++)
                Thread.Sleep(50);
            // Opened receives the path that was given to open: tmpHTML.html under Program's
            // _workingPath.
            Assert.Equal((string)Get("Program", "_workingPath") + "tmpHTML.html", File.ReadAllText(Opened));
        }

        [Fact]
        public void AlternativeCostIsRefusedWithoutACoefficientElsePriceTimesRateTimesCoefficient()
        {
            file_details file = NewFile(Start());
            // With no goods value there is no coefficient, so button4 shows a single refusal
            // instead of opening alternate_alut.
            Assert.Equal(new[] { "לא ניתן לחשב עלות אלטרנטיבית" }, Answer(() => Click(file, "button4")));

            Type(file, "txt_tubin", "10000");
            Type(file, "txt_num_boxes", "2");
            string cost = null;
            WhileOpen<alternate_alut>(() => Click(file, "button4"), dialog =>
            {
                Find<TextBox>(dialog, "txt_price").Text = "10";
                cost = Text(dialog, "lbl_cost");
                dialog.Close();
            });

            // Without weight or volume the coefficient is 1.44. The dialog's cost for price 10 is
            // 10 × 3.65 × 1.44 = 52.56.
            Assert.Equal("1.44", Text(file, "label104"));
            Assert.Equal("52.56", cost);
        }

        [Fact]
        public void KeyboardMovesOnFormatsAndAChangedFileIsKeptOnNo()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            TextBox customs = Find<TextBox>(file, "txt_customs");

            // Enter moves forward from the focused box and Shift+Enter moves back, so the focus is
            // set first.
            Find<TextBox>(file, "txt_fileNum").Focus();
            Key(file, "txt_fileNum", Keys.Enter);
            Assert.True(Find<TextBox>(file, "txt_orderNum").Focused);
            Key(file, "txt_orderNum", Keys.Enter | Keys.Shift);
            Assert.True(Find<TextBox>(file, "txt_fileNum").Focused);
            // Moving between boxes without typing leaves the file unchanged.
            Assert.False((bool)Get("Program", "_isDirty"));

            // Entering a box that shows 0 empties it for typing, and leaving it empty puts 0 back.
            Raise(customs, "OnGotFocus", EventArgs.Empty);
            Assert.Equal("", customs.Text);
            Raise(customs, "OnLeave", EventArgs.Empty);
            Assert.Equal("0", customs.Text);

            Type(file, "txt_transport", "1234.56");
            // Money boxes are formatted on leave with thousands separators and no decimals, so
            // 1234.56 becomes 1,235.
            Assert.Equal("1,235", Text(file, "txt_transport"));
            Assert.True((bool)Get("Program", "_isDirty"));
            // With unsaved changes, going to the files list asks first. No keeps the same screen
            // and its values.
            Assert.Equal(new[] { "השינויים בתיק לא נשמרו. לצאת בכל זאת?" }, Answer(() => Click(form.MainMenuStrip.Items["mi_files_list"]), DialogResult.No));
            Assert.Same(file, Find<file_details>(form, "file_details"));
            Assert.Equal("1,235", Text(file, "txt_transport"));

            // A key after a lone sign or point, as in "-5" or ".5", is taken like any other.
            foreach (string name in new[] { "txt_cost_international", "txt_bank_cost", "txt_bituach" })
            {
                // The box holds only a minus sign before the digit key arrives. The test passes as
                // long as no exception is thrown.
                Find<TextBox>(file, name).Text = "-";
                Key(file, name, Keys.D5);
            }
        }

        [Fact]
        public void RecordIdLoadsASavedFile()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_orderNum", "PO-14");
            SaveAs(file, "J14");
            file = NewFile(form);

            // txt_ID is a Label. Setting it to a stored ID and pressing Enter loads that file into
            // the blank screen.
            Find<Label>(file, "txt_ID").Text = Stored("J14")["ID"].ToString();
            Key(file, "txt_ID", Keys.Enter);
            Assert.Equal("J14", Text(file, "txt_fileNum"));
            Assert.Equal("PO-14", Text(file, "txt_orderNum"));
            Assert.True(Find<Button>(file, "button2").Visible);

            // An unknown ID gives one message and leaves the loaded file as it was.
            Find<Label>(file, "txt_ID").Text = "999999";
            Assert.Equal(new[] { "תיק לא נמצא" }, Answer(() => Key(file, "txt_ID", Keys.Enter)));
            Assert.Equal("J14", Text(file, "txt_fileNum"));
        }
    }
}
