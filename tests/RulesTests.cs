/*
 * Checks the calculation and storage rules of the file screen. Each test types values and reads
 * the boxes and labels that show the results, so every assertion ties a typed change to a computed
 * figure. Type enters a value and leaves the box, which runs the calculation, and TypeAll does the
 * same for space-separated name=value pairs. The round-trip tests compare Snapshot arrays taken
 * before saving with those taken after each reopen, so any field lost or altered in storage fails.
 * Amounts are in shekels at the seed rates, shown whole with thousands separators unless a test
 * notes otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Import.Tests.Screen;

namespace Import.Tests
{
    /// <summary>
    /// The calculation and file rules, typed in as a user would. Expected figures come from the
    /// seed rows of Import.sql: dollar 3.65, euro 3.95, shipping dollar 3.7, shipping euro 4.0;
    /// supplier 1 FOB, dollar, air 3.5 per kg, LCL 85 per ton, FCL 1800 (20F) and 3200 (40F).
    /// </summary>
    public class RulesTests : ScreenTest
    {
        /// <summary>
        /// Every refused code raises this one message. The tests compare whole message arrays, so
        /// any extra message fails them.
        /// </summary>
        const string NotFound = "קוד לא נמצא במערכת";

        [Fact]
        public void ChargeableKgIsTheLargerOfVolumeAndWeightWithAirVolumeOverSix()
        {
            file_details file = NewFile(Start());

            // Volume and weight each count 1000 kg per unit and the larger wins: max(3, 2) × 1000
            // = 3,000, then max(3, 4) × 1000 = 4,000.
            Type(file, "txtvolume", "3");
            Type(file, "txt_weight", "2");
            Assert.Equal("3,000", Text(file, "lbl_kg"));
            Type(file, "txt_weight", "4");
            Assert.Equal("4,000", Text(file, "lbl_kg"));

            // In air mode volume is divided by six. 3 / 6 = 0.5 stays under weight 4, and then
            // beats weight 0.4, giving 500.
            Type(file, "txt_AO_ID", "A");
            Assert.Equal("4,000", Text(file, "lbl_kg"));
            Type(file, "txt_weight", "0.4");
            Assert.Equal("500", Text(file, "lbl_kg"));
            // An empty volume counts as zero, so weight 0.7 alone gives 700.
            Find<TextBox>(file, "txtvolume").Text = "";
            Type(file, "txt_weight", "0.7");
            Assert.Equal("700", Text(file, "lbl_kg"));
        }

        [Fact]
        public void FreightIsTheUnitPriceTimesContainersForFclAndTimesKgForLclAndAir()
        {
            file_details file = NewFile(Start());
            Type(file, "txtvolume", "3");
            Type(file, "txt_weight", "2");

            // FCL freight is the unit price times the container count: 2 × 1800 = 3,600.
            Type(file, "txt_num_boxes", "2");
            Assert.Equal("3,600", Text(file, "txt_cost_international"));
            // A click on the container type or the mode takes the new unit price; the freight
            // follows when a field is left.
            Click(file, "rdo40F");
            Type(file, "txt_num_boxes", "2");
            // With the 40F price of 3200: 2 × 3200 = 6,400.
            Assert.Equal("6,400", Text(file, "txt_cost_international"));

            // LCL charges per unit of the larger of volume and weight, 85 × max(3, 2) = 255, and
            // here it is set on the click.
            Click(file, "rdoLCL");
            Assert.Equal("255", Text(file, "txt_cost_international"));

            // Air charges 3.5 per chargeable kg. Weight 2 gives 2000 kg against 500 from volume,
            // so 3.5 × 2000 = 7,000.
            Type(file, "txt_AO_ID", "A");
            Type(file, "txt_weight", "2");
            Assert.Equal("7,000", Text(file, "txt_cost_international"));
        }

        [Fact]
        public void ZeroUnitPriceLeavesATypedFreightAlone()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_num_boxes", "1");
            Assert.Equal("1800", Text(file, "txt_price_unit"));

            // With unit price 0 the freight is no longer derived. The typed 500 survives the
            // recalculation that follows the weight box.
            Type(file, "txt_price_unit", "0");
            Type(file, "txt_cost_international", "500");
            Type(file, "txt_weight", "2");

            Assert.Equal("500", Text(file, "txt_cost_international"));
            // The abroad total converts the freight at the dollar rate: 500 × 3.65 = 1,825.
            Assert.Equal("1,825", Text(file, "lbl_total_abroad"));
        }

        [Fact]
        public void InsuranceIsThePremiumOn110PercentOfGoodsAndCostsAndBankCostIsGoodsTimesRateTimesCommission()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_tubin", "10000");
            Type(file, "txt_num_boxes", "1");
            Type(file, "txt_cost_fuel", "100");
            Type(file, "txt_thc_i", "20");

            Type(file, "txt_Premium", "0.5");
            // (36500 + 1800 × 3.65 + 100 × 3.65 + 20 × 3.65) × 1.1 × 0.5% = 239.29
            Assert.Equal("239", Text(file, "txt_bituach"));
            // The customs value includes the insurance: 43508 + 239.29 = 43,747.
            Assert.Equal("43,747", Text(file, "label101"));

            Type(file, "txt_commision_bank", "0.25");
            // Bank cost is 10000 × 3.65 × 0.25% = 91.25. It is kept to two decimals, unlike the
            // other amounts.
            Assert.Equal("91.25", Text(file, "txt_bank_cost"));
        }

        [Fact]
        public void FobLeavesOutOnlyLandAbroadAndCifAlsoFreightFuelSecurityAndThcAbroad()
        {
            file_details file = NewFile(Start());
            string[] cifCosts = { "txt_price_unit", "txt_cost_international", "txt_cost_fuel", "txt_security_cost", "txt_Land_Abroad_Cost", "txt_thc_a" };
            Type(file, "txt_tubin", "10000");
            Type(file, "txt_num_boxes", "1");
            Type(file, "txt_cost_fuel", "100");
            Type(file, "txt_security_cost", "40");
            Type(file, "txt_thc_a", "20");
            Type(file, "txt_thc_i", "20");

            // Under FOB every cost in the list is open except land abroad.
            Assert.Equal(new[] { true, true, true, true, false, true }, cifCosts.Select(n => Enabled(file, n)));
            // 36500 + (1800 + 100 + 40 + 20 + 20) × 3.65
            Assert.Equal("43,727", Text(file, "label101"));

            // CIF disables and zeroes all six. Only THC in the import country remains: 36500 + 20
            // × 3.65 = 36,573.
            Type(file, "txt_Incoterms_ID", "CIF");
            Assert.All(cifCosts, n => Assert.False(Enabled(file, n)));
            Assert.All(cifCosts, n => Assert.Equal("0", Text(file, n)));
            Assert.True(Enabled(file, "txt_thc_i"));
            Assert.Equal("36,573", Text(file, "label101"));
        }

        [Fact]
        public void DdpAlsoLeavesOutDutyPurchaseTaxAndVat()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_tubin", "10000");
            Type(file, "txt_customs", "10");
            Type(file, "txt_tma", "5");
            Type(file, "txt_buyP", "15");
            // Before DDP the duty is 10% of 36500 = 3,650.
            Assert.Equal("3,650", Text(file, "label69"));

            // DDP zeroes the tax rates and the freight. Duty, purchase tax, VAT and the tax total
            // drop to 0, and the warehouse cost is the goods alone, 10000 × 3.65.
            Type(file, "txt_Incoterms_ID", "DDP");

            string[] taxes = { "txt_customs", "txt_katzuv", "txt_tma", "txt_buyP", "txt_maam", "txt_cost_international" };
            Assert.All(taxes, n => Assert.False(Enabled(file, n)));
            Assert.All(taxes, n => Assert.Equal("0", Text(file, n)));
            Assert.Equal(new[] { "0", "0", "0", "0" }, new[] { "label69", "label84", "label74", "lbl_total_misim" }.Select(n => Text(file, n)));
            Assert.Equal("36,500", Text(file, "label97"));
        }

        [Fact]
        public void SectionTotalsCountTheFieldsTheModeShows()
        {
            file_details file = NewFile(Start());
            // Land total is txt_customs_cost + txt_standards + txt_transport = 100 + 200 + 300 =
            // 600. Other total is 10 + 20 + 30 + 40 + 50 = 150.
            TypeAll(file, "txt_customs_cost=100 txt_standards=200 txt_transport=300 txt_computer=10 txt_collection=20 txt_density=30 txt_terminal=40 txt_other=50");
            Assert.Equal("600", Text(file, "lbl_total_land"));
            Assert.Equal("150", Text(file, "lbl_total_other"));

            // Air: delivery instead of collection, no density or terminal fee, no port charges;
            // agent and IATA levy 3.5 × 1000 kg × 3% × 3.65 = 383 count as local costs.
            TypeAll(file, "txt_AO_ID=A txt_weight=1 txt_sp=70 txt_delivery=60");
            Assert.Equal("383", Text(file, "label89"));
            // Land total is 600 + 70 + 383 = 1,053. Other total is 10 + 60 + 50 = 120, with
            // delivery in place of collection and no density or terminal fee.
            Assert.Equal("1,053", Text(file, "lbl_total_land"));
            Assert.Equal("120", Text(file, "lbl_total_other"));
            Assert.Equal("0", Text(file, "lbl_total_namal"));
        }

        [Fact]
        public void DutyIsPercentOfCustomsValuePlusFixedPerUnitThenTheFloorThenTheCeiling()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_tubin", "10000");

            Type(file, "txt_customs", "10");
            Assert.Equal("3,650", Text(file, "label69"));
            // The fixed part is units times amount per unit: 100 × 2 = 200, for 3,650 + 200 =
            // 3,850.
            Type(file, "txt_tubin_units", "100");
            Type(file, "txt_katzuv", "2");
            Assert.Equal("3,850", Text(file, "label69"));
            // A floor of 50 per unit lifts the duty to 100 × 50 = 5,000. A ceiling of 45 per unit
            // then caps it at 100 × 45 = 4,500.
            Type(file, "txt_katzuv_alp", "50");
            Assert.Equal("5,000", Text(file, "label69"));
            Type(file, "txt_katzuv_aly", "45");
            Assert.Equal("4,500", Text(file, "label69"));
        }

        [Fact]
        public void PurchaseTaxAndVatFollowTheWorkedExample()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_currency_ID", "4");
            Type(file, "txt_tubin", "2500");
            Type(file, "txt_customs", "12");
            Type(file, "txt_tubin_units", "100");
            Type(file, "txt_katzuv", "2");
            Type(file, "txt_tma", "10");
            Type(file, "txt_buyP", "15");
            Type(file, "txt_maam", "17");

            // Customs value 2500 × 4.0 = 10000, duty 1200 + 200 = 1400, purchase tax base
            // 11400 × 1.1 = 12540.
            Assert.Equal("10,000", Text(file, "label58"));
            Assert.Equal("1,400", Text(file, "label69"));
            // Purchase tax is 15% of 12540 = 1,881. The 10 typed in txt_tma is the 1.1 uplift in
            // its base.
            Assert.Equal("1,881", Text(file, "label84"));
            // VAT is 17% of 10000 + 1400 + 1881 = 13281, which gives 2,257.77, shown as 2,258. The
            // tax total is 1400 + 1881 + 2258 = 5,539.
            Assert.Equal("2,258", Text(file, "label74"));
            Assert.Equal("5,539", Text(file, "lbl_total_misim"));
            // The warehouse cost counts duty and purchase tax but not VAT: 10000 + 1400 + 1881 =
            // 13,281.
            Assert.Equal("13,281", Text(file, "label97"));
        }

        [Fact]
        public void PorterageAndInfrastructureFollowContainerSizeShareAndCount()
        {
            file_details file = NewFile(Start());

            Type(file, "txt_num_boxes", "2");
            // A 20F container costs 850 for porterage and 420 for infrastructure, so two cost 1700
            // and 840. 40F uses 1150 and 640 per container.
            Assert.Equal(new[] { "1700", "840" }, new[] { Text(file, "txt_nitul"), Text(file, "txt_tashtit") });
            Click(file, "rdo40F");
            Assert.Equal(new[] { "2300", "1280" }, new[] { Text(file, "txt_nitul"), Text(file, "txt_tashtit") });
            Click(file, "rdoLCL");
            Type(file, "txt_partial_lcl", "50");
            // LCL scales the 40F amounts by the share: 2 × 1150 × 50% = 1150 and 2 × 640 × 50% =
            // 640. With three containers it is 3 × 1150 × 50% = 1725 and 3 × 640 × 50% = 960.
            Assert.Equal(new[] { "1150", "640" }, new[] { Text(file, "txt_nitul"), Text(file, "txt_tashtit") });
            Type(file, "txt_num_boxes", "3");
            Assert.Equal(new[] { "1725", "960" }, new[] { Text(file, "txt_nitul"), Text(file, "txt_tashtit") });
        }

        [Fact]
        public void PortReturnFollowsTheCustomsValueBandAndItsCaptionTheSign()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            // A new file shows the first caption on label125. A positive charge in txt_hechzer
            // switches it to the other caption.
            Assert.Equal("דמי השבה", Text(file, "label125"));
            Type(file, "txt_num_boxes", "1");

            Type(file, "txt_tubin", "10000");
            // The amount follows bands of the customs value: 36500 gives 150, 73000 gives 300, and
            // 219000 gives 500.
            Assert.Equal("150", Text(file, "txt_hechzer"));
            Assert.Equal("תוספת נמל", Text(file, "label125"));
            Type(file, "txt_tubin", "20000");
            Assert.Equal("300", Text(file, "txt_hechzer"));
            Type(file, "txt_tubin", "60000");
            Assert.Equal("500", Text(file, "txt_hechzer"));

            // LCL looks up the share's value scaled to a container: 36500 / 25% = 146000.
            Click(file, "rdoLCL");
            Type(file, "txt_partial_lcl", "25");
            Type(file, "txt_tubin", "10000");
            // 146000 draws the same 300 that 73000 did, and the share scales it: 300 × 25% = 75.
            Assert.Equal("75", Text(file, "txt_hechzer"));

            // Saving with zero containers and reopening shows the first caption, so the caption is
            // also set when a file loads.
            Type(file, "txt_num_boxes", "0");
            SaveAs(file, "R-return");
            Assert.Equal("דמי השבה", Text(Open(form, "R-return"), "label125"));
        }

        [Fact]
        public void WharfFeeIsTheSmallerOfPercentOfCifAndAmountPerKg()
        {
            file_details file = NewFile(Start());

            // 2% of 36500 = 730 against 0.1 × 3.65 × 1000 kg = 365.
            Type(file, "txt_weight", "1");
            Type(file, "txt_tubin", "10000");
            Assert.Equal("365", Text(file, "label61"));
            // The customs value adds the wharf fee to the CIF: 36500 + 365 = 36,865.
            Assert.Equal("36,865", Text(file, "label58"));

            // 2% of 14600 = 292 against 0.1 × 3.65 × 3000 kg = 1095.
            Type(file, "txt_weight", "3");
            Type(file, "txt_tubin", "4000");
            Assert.Equal("292", Text(file, "label61"));
            // Here the percentage is the smaller amount: 14600 + 292 = 14,892.
            Assert.Equal("14,892", Text(file, "label58"));

            // Air adds no wharf fee, so the customs value equals the CIF.
            Type(file, "txt_AO_ID", "A");
            Assert.Equal(Text(file, "label101"), Text(file, "label58"));
        }

        [Fact]
        public void SaveInsertsThenUpdatesUnderTheSameNumberAndInsertsUnderAChangedOne()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_tubin", "1000");
            SaveAs(file, "R-1");
            object id = Stored("R-1")["ID"];

            // Saving again under the same number updates that row. Its ID is kept, and Tubin reads
            // back as a double.
            file = Open(form, "R-1");
            Type(file, "txt_tubin", "2000");
            Assert.Equal(new[] { Saved }, Save(file));
            Assert.Equal(id, Stored("R-1")["ID"]);
            Assert.Equal(2000.0, Stored("R-1")["Tubin"]);

            file = Open(form, "R-1");
            // A changed number makes the save insert a second row, and R-1 keeps 2000.
            Type(file, "txt_fileNum", "R-2");
            Type(file, "txt_tubin", "3000");
            Assert.Equal(new[] { Saved }, Save(file));
            Assert.Equal(2000.0, Stored("R-1")["Tubin"]);
            Assert.Equal(3000.0, Stored("R-2")["Tubin"]);
            Assert.NotEqual(id, Stored("R-2")["ID"]);

            // Codes go in as parameters, so a cleared supplier code saves on insert as on update.
            file = NewFile(form);
            // Answer takes the not-found message that the empty code raises. The save that follows
            // must still succeed.
            Answer(() => Type(file, "txt_suppID", ""));
            SaveAs(file, "R-3");
        }

        [Fact]
        public void SaveRefusesAnEmptyOrExistingNumberAndKeepsTheFile()
        {
            Form1 form = Start();
            SaveAs(NewFile(form), "R-dup");
            file_details file = NewFile(form);
            Type(file, "txt_tubin", "1000");

            Assert.Equal(new[] { "יש למלא מספר תיק לפני שמירה" }, Save(file));
            Type(file, "txt_fileNum", "R-dup");
            // Both refusals leave the same screen and its typed values in place.
            Assert.Equal(new[] { "לא ניתן לשמור. מספר התיק כבר קיים במערכת" }, Save(file));

            Assert.Same(file, Find<file_details>(form, "file_details"));
            Assert.Equal("1,000", Text(file, "txt_tubin"));
            // The stored R-dup keeps the 0 it was first saved with, so the refused save wrote
            // nothing.
            Assert.Equal(0.0, Stored("R-dup")["Tubin"]);

            // Any other failure shows its own error.
            Type(file, "txt_fileNum", "R-new");
            // Renaming the table makes the save fail with the database's own error as Save's
            // single message. The finally block renames the table back even if the assertion
            // fails.
            Query("ALTER TABLE tbl_CAI_Files RENAME TO tbl_away");
            try { Assert.Contains("no such table: tbl_CAI_Files", Assert.Single(Save(file))); }
            finally { Query("ALTER TABLE tbl_away RENAME TO tbl_CAI_Files"); }
        }

        [Fact]
        public void SaveAndReopenKeepsEveryFieldOfASeaFileThroughInsertAndUpdate()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_suppID", "2");
            Click(file, "rdoOther20");
            Type(file, "txt_num_boxes", "2");
            TypeAll(file, "txt_orderNum=PO-7 txtvolume=3 txt_weight=2 txt_tubin=10000 txt_tubin_units=50 txt_cost_fuel=100 "
                + "txt_security_cost=40 txt_Land_Abroad_Cost=30 txt_thc_a=20 txt_thc_i=10 txt_other_abroad=5 txt_commision_bank=0.25 "
                + "txt_customs_cost=500 txt_standards=100 txt_physical_check=50 txt_transport=300 txt_other_country_cost=20 "
                + "txt_customs=8 txt_katzuv=1 txt_tma=3 txt_buyP=5 txt_computer=10 txt_security=11 txt_supervision=12 "
                + "txt_communication=13 txt_collection=14 txt_density=15 txt_computing=16 txt_terminal=17 txt_other=18 "
                + "txt_pCond_ID=4 txt_Premium=0.5");
            // Besides the typed amounts, the sea file sets rdoOther20, payment term 4 and two
            // currency label choices, so the snapshot covers these as well.
            Click(file, "label29");
            Click(file, "label59");
            Click(file, "label59");
            Type(file, "txt_fileNum", "R-sea");
            string[] before = Snapshot(file);

            // The first Save inserts, and the second, after reopening, updates. The snapshot must
            // match after each.
            Assert.Equal(new[] { Saved }, Save(file));
            file = Open(form, "R-sea");
            Assert.Equal(before, Snapshot(file));
            Assert.Equal(new[] { Saved }, Save(file));
            Assert.Equal(before, Snapshot(Open(form, "R-sea")));
        }

        [Fact]
        public void SaveAndReopenKeepsEveryFieldOfAnAirFileThroughInsertAndUpdate()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_AO_ID", "A");
            // The air file covers txt_sp, txt_delivery and a changed label28 symbol, which a sea
            // file does not set.
            TypeAll(file, "txtvolume=1.2 txt_weight=0.15 txt_tubin=5000 txt_cost_fuel=30 txt_sp=120 txt_delivery=80 txt_customs=6 txt_Premium=0.3");
            Click(file, "label28");
            Type(file, "txt_fileNum", "R-air");
            string[] before = Snapshot(file);

            Assert.Equal(new[] { Saved }, Save(file));
            file = Open(form, "R-air");
            Assert.Equal(before, Snapshot(file));
            Assert.Equal(new[] { Saved }, Save(file));
            Assert.Equal(before, Snapshot(Open(form, "R-air")));
        }

        [Fact]
        public void UnknownOrEmptyCodeIsRefusedAndKeepsTheFocus()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_tubin", "1000");

            // Each pair is typed into its box, and an empty supplier code counts as unknown too.
            foreach (string code in "txt_suppID=99 txt_suppID= txt_Incoterms_ID=XYZ txt_currency_ID=7 txt_AO_ID=Z".Split(' '))
            {
                string name = code.Split('=')[0];
                Assert.Equal(new[] { NotFound }, Answer(() => TypeAll(file, code)));
                Assert.True(Find<TextBox>(file, name).Focused, name);
            }
            // The refusals leave the other fields and the currency rate untouched.
            Assert.Equal("1,000", Text(file, "txt_tubin"));
            Assert.Equal("3.65", Text(file, "label17"));

            // An unknown supplier takes no price from the one before it.
            file = NewFile(Start());
            Click(file, "rdo40F");
            Answer(() => Type(file, "txt_suppID", "99"));
            Assert.Equal(new[] { NotFound }, Answer(() => Click(file, "rdo20F")));
            // With 40F chosen the unit price is 3200. After unknown supplier 99, clicking 20F
            // finds no price, raises the message again and leaves 3200, not supplier 1's 1800.
            Assert.Equal("3200", Text(file, "txt_price_unit"));
        }

        [Fact]
        public void CurrencySymbolConvertsItsCostAndIsRestoredOnLoad()
        {
            Form1 form = Start();
            file_details file = NewFile(form);
            Type(file, "txt_cost_international", "1000");
            Label label = Find<Label>(file, "label28");

            var totals = new List<string>();
            for (int i = 0; i < 5; i++)
            {
                // Each click moves the freight's symbol and recalculates 1000: euro 3,950,
                // shipping dollar 3,700, shipping euro 4,000, dollar 3,650, then euro again.
                Click(label);
                totals.Add(label.Text + " " + Text(file, "lbl_total_abroad") + " " + Text(file, "label101"));
            }
            Assert.Equal(new[] { "€ 3,950 3,950", "$ ספ' 3,700 3,700", "€ ספ' 4,000 4,000", "$ 3,650 3,650", "€ 3,950 3,950" }, totals);

            Type(file, "txt_thc_i", "100");
            Click(file, "label59");
            Click(file, "label59");
            Click(file, "label59");
            // label59 sets the symbol of txt_thc_i, and three clicks end at shipping euro: 3950 +
            // 100 × 4.0 = 4,350.
            Assert.Equal("4,350", Text(file, "lbl_total_abroad"));
            SaveAs(file, "R-cur");

            file = Open(form, "R-cur");
            // Reopening restores each label's symbol, so the total comes out the same.
            Assert.Equal(new[] { "€", "$", "€ ספ'" }, new[] { "label28", "label29", "label59" }.Select(n => Text(file, n)));
            Assert.Equal("4,350", Text(file, "lbl_total_abroad"));
        }

        [Fact]
        public void PrintedSheetHoldsTheValuesTheContainerBlockForSeaAndTheOtherRates()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_fileNum", "R-print");
            Type(file, "txt_orderNum", "PO-9");
            Type(file, "txt_tubin", "10000");
            Type(file, "txt_num_boxes", "2");

            string sheet = Print(file);
            Assert.Contains("<b>R-print</b>", sheet);
            Assert.Contains("<b>PO-9</b>", sheet);
            Assert.Contains("Shenzhen Bright Lighting Co.", sheet);
            // Two 20F containers on 10000 dollars give a CIF of 36500 + 3600 × 3.65 = 49,640.
            Assert.Contains("ערך CIF</div><div class='subval summText'>₪49,640", sheet);
            Assert.Contains("עלות במחסן יבואן</div><div class='subval summText'>₪52,480", sheet);
            Assert.Contains("סוג מכולה</div><div class='subval'>20F", sheet);
            Assert.Contains("כמות מכולות</div><div class='subval'>2", sheet);
            // A dollar file lists the euro rate but not the dollar rate, and a euro file lists the
            // reverse.
            Assert.DoesNotContain("שער הדולר", sheet);
            Assert.Contains("שער היורו</div><div class='subval'>3.95", sheet);

            Type(file, "txt_currency_ID", "2");
            sheet = Print(file);
            Assert.Contains("שער הדולר</div><div class='subval'>3.65", sheet);
            Assert.DoesNotContain("שער היורו", sheet);

            Type(file, "txt_AO_ID", "A");
            Type(file, "txt_currency_ID", "3");
            sheet = Print(file);
            // Air leaves out the container block, and with currency 3 both rates are listed.
            Assert.DoesNotContain("סוג מכולה", sheet);
            Assert.Contains("שער הדולר", sheet);
            Assert.Contains("שער היורו", sheet);
        }

        [Fact]
        public void AlternativeCostIsRefusedOnceTheCoefficientIsEmptyAgain()
        {
            file_details file = NewFile(Start());
            Type(file, "txt_currency_ID", "2");
            Type(file, "txt_tubin", "1000");
            Type(file, "txt_customs", "10");
            string cost = null;
            WhileOpen<alternate_alut>(() => Click(file, "button4"), dialog =>
            {
                Find<TextBox>(dialog, "txt_price").Text = "10";
                cost = Text(dialog, "lbl_cost");
                dialog.Close();
            });
            // Coefficient (3950 + 395 duty) / 3950 = 1.1; 10 × 3.95 × 1.1.
            Assert.Equal("43.45", cost);

            // With goods at zero the coefficient is empty again, so button4 refuses.
            Type(file, "txt_tubin", "0");
            Assert.Equal(new[] { "לא ניתן לחשב עלות אלטרנטיבית" }, Answer(() => Click(file, "button4")));
        }
    }
}
