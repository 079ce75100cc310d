namespace Import
{
	public partial class file_details : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Disposing is true only when called through Dispose(), and false when reached from the
		/// finalizer. Owned managed objects are released only in the first case, because during
		/// finalization they may already have been finalized.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the container never received anything, so the null check
			// guards against a NullReferenceException.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Runs whether disposing is true or false, so the base control always frees its window
			// handle and its child controls. Leaving it out would leak them.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the screen: the sections of the cost sheet, their fields and the event wiring.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_suppName = new System.Windows.Forms.TextBox();
			this.txt_suppID = new System.Windows.Forms.TextBox();
			this.txt_Incoterms_ID = new System.Windows.Forms.TextBox();
			this.txt_Incoterms_Name = new System.Windows.Forms.TextBox();
			this.txt_pCond_ID = new System.Windows.Forms.TextBox();
			this.txt_PCond_Name = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtvolume = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txt_weight = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.lbl_kg = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txt_currency_ID = new System.Windows.Forms.TextBox();
			this.txt_currency_Name = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txt_cost_fuel = new System.Windows.Forms.TextBox();
			this.txt_security_cost = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.txt_other_abroad = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.lbl_cur_delivery_a = new System.Windows.Forms.Label();
			this.txt_Land_Abroad_Cost = new System.Windows.Forms.TextBox();
			this.lbl_delivery_a = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.txt_other_country_cost = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.txt_bank_cost = new System.Windows.Forms.TextBox();
			this.txt_customs_cost = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.txt_standards = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.txt_physical_check = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.txt_transport = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.txt_Premium = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.lbl_sp = new System.Windows.Forms.Label();
			this.lbl_ratzif = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.txt_sp = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.txt_customs = new System.Windows.Forms.TextBox();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.txt_maam = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.txt_tma = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.txt_buyP = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.txt_security = new System.Windows.Forms.TextBox();
			this.label110 = new System.Windows.Forms.Label();
			this.label112 = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.label114 = new System.Windows.Forms.Label();
			this.label115 = new System.Windows.Forms.Label();
			this.txt_computer = new System.Windows.Forms.TextBox();
			this.txt_supervision = new System.Windows.Forms.TextBox();
			this.label105 = new System.Windows.Forms.Label();
			this.label106 = new System.Windows.Forms.Label();
			this.txt_other = new System.Windows.Forms.TextBox();
			this.label107 = new System.Windows.Forms.Label();
			this.label108 = new System.Windows.Forms.Label();
			this.txt_collection = new System.Windows.Forms.TextBox();
			this.label87 = new System.Windows.Forms.Label();
			this.lbl_collection = new System.Windows.Forms.Label();
			this.txt_density = new System.Windows.Forms.TextBox();
			this.lbl_density_cur = new System.Windows.Forms.Label();
			this.lbl_density = new System.Windows.Forms.Label();
			this.txt_computing = new System.Windows.Forms.TextBox();
			this.lbl_computing_cur = new System.Windows.Forms.Label();
			this.lbl_computing = new System.Windows.Forms.Label();
			this.txt_terminal = new System.Windows.Forms.TextBox();
			this.lbl_terminal_cur = new System.Windows.Forms.Label();
			this.lbl_terminal = new System.Windows.Forms.Label();
			this.txt_communication = new System.Windows.Forms.TextBox();
			this.lbl_communication_cur = new System.Windows.Forms.Label();
			this.lbl_communication = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label102 = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label117 = new System.Windows.Forms.Label();
			this.rdo40HC = new System.Windows.Forms.RadioButton();
			this.rdo40F = new System.Windows.Forms.RadioButton();
			this.rdo20F = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.rdoLCL = new System.Windows.Forms.RadioButton();
			this.rdoFCL = new System.Windows.Forms.RadioButton();
			this.txt_AO_ID = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_AO_Name = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_commision_bank = new System.Windows.Forms.TextBox();
			this.txt_tubin = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupCountType = new System.Windows.Forms.GroupBox();
			this.groupBoxes = new System.Windows.Forms.GroupBox();
			this.txt_delivery = new System.Windows.Forms.TextBox();
			this.lbl_delivery = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.txt_thc_i = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.lbl_THC_I = new System.Windows.Forms.Label();
			this.txt_thc_a = new System.Windows.Forms.TextBox();
			this.label88 = new System.Windows.Forms.Label();
			this.lbl_THC_a = new System.Windows.Forms.Label();
			this.txt_fileNum = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.lbl_yata = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.txt_bituach = new System.Windows.Forms.TextBox();
			this.txt_katzuv = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.rdoOther20 = new System.Windows.Forms.RadioButton();
			this.txt_num_boxes = new System.Windows.Forms.TextBox();
			this.label92 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.label96 = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this.label104 = new System.Windows.Forms.Label();
			this.txt_price_unit = new System.Windows.Forms.TextBox();
			this.txt_cost_international = new System.Windows.Forms.TextBox();
			this.lbl_nitul = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.lbl_total_abroad = new System.Windows.Forms.Label();
			this.label116 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.lbl_total_land = new System.Windows.Forms.Label();
			this.label119 = new System.Windows.Forms.Label();
			this.label118 = new System.Windows.Forms.Label();
			this.lbl_total_other = new System.Windows.Forms.Label();
			this.label121 = new System.Windows.Forms.Label();
			this.label124 = new System.Windows.Forms.Label();
			this.lbl_total_misim = new System.Windows.Forms.Label();
			this.label122 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label133 = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this.label123 = new System.Windows.Forms.Label();
			this.label125 = new System.Windows.Forms.Label();
			this.label126 = new System.Windows.Forms.Label();
			this.label127 = new System.Windows.Forms.Label();
			this.lbl_total_namal = new System.Windows.Forms.Label();
			this.label129 = new System.Windows.Forms.Label();
			this.rdoOther40 = new System.Windows.Forms.RadioButton();
			this.txt_partial_lcl = new System.Windows.Forms.TextBox();
			this.label128 = new System.Windows.Forms.Label();
			this.label130 = new System.Windows.Forms.Label();
			this.txt_tubin_units = new System.Windows.Forms.TextBox();
			this.label131 = new System.Windows.Forms.Label();
			this.txt_katzuv_aly = new System.Windows.Forms.TextBox();
			this.label134 = new System.Windows.Forms.Label();
			this.txt_katzuv_alp = new System.Windows.Forms.TextBox();
			this.label132 = new System.Windows.Forms.Label();
			this.txt_ID = new System.Windows.Forms.Label();
			this.txt_orderNum = new System.Windows.Forms.TextBox();
			this.label135 = new System.Windows.Forms.Label();
			this.txt_hechzer = new System.Windows.Forms.Label();
			this.txt_tashtit = new System.Windows.Forms.Label();
			this.txt_nitul = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupCountType.SuspendLayout();
			this.groupBoxes.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txt_suppID);
			this.groupBox1.Controls.Add(this.txt_suppName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txt_pCond_ID);
			this.groupBox1.Controls.Add(this.txt_PCond_Name);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txt_Incoterms_ID);
			this.groupBox1.Controls.Add(this.txt_Incoterms_Name);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(520, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 134);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "פרטי ספק";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(382, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 20);
			this.label2.Text = "ספק";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(382, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 20);
			this.label3.Text = "תנאי רכש";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(382, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 20);
			this.label4.Text = "תנאי תשלום";
			// 
			// txt_suppName
			// 
			this.txt_suppName.Location = new System.Drawing.Point(154, 22);
			this.txt_suppName.Name = "txt_suppName";
			this.txt_suppName.ReadOnly = true;
			this.txt_suppName.Size = new System.Drawing.Size(170, 20);
			this.txt_suppName.TabIndex = 4;
			this.txt_suppName.TextChanged += new System.EventHandler(this.txt_suppName_TextChanged);
			// 
			// txt_suppID
			// 
			this.txt_suppID.Location = new System.Drawing.Point(328, 22);
			this.txt_suppID.Name = "txt_suppID";
			this.txt_suppID.Size = new System.Drawing.Size(50, 20);
			this.txt_suppID.TabIndex = 3;
			this.txt_suppID.TextChanged += new System.EventHandler(this.txt_suppID_TextChanged);
			this.txt_suppID.DoubleClick += new System.EventHandler(this.txt_suppID_DoubleClick);
			this.txt_suppID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_suppID_KeyDown);
			// 
			// txt_Incoterms_ID
			// 
			this.txt_Incoterms_ID.Location = new System.Drawing.Point(328, 78);
			this.txt_Incoterms_ID.Name = "txt_Incoterms_ID";
			this.txt_Incoterms_ID.Size = new System.Drawing.Size(50, 20);
			this.txt_Incoterms_ID.TabIndex = 7;
			this.txt_Incoterms_ID.TextChanged += new System.EventHandler(this.txt_Incoterms_ID_TextChanged);
			this.txt_Incoterms_ID.DoubleClick += new System.EventHandler(this.txt_Incoterms_ID_DoubleClick);
			this.txt_Incoterms_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Incoterms_ID_KeyDown);
			// 
			// txt_Incoterms_Name
			// 
			this.txt_Incoterms_Name.Location = new System.Drawing.Point(154, 78);
			this.txt_Incoterms_Name.Name = "txt_Incoterms_Name";
			this.txt_Incoterms_Name.ReadOnly = true;
			this.txt_Incoterms_Name.Size = new System.Drawing.Size(170, 20);
			this.txt_Incoterms_Name.TabIndex = 8;
			this.txt_Incoterms_Name.TextChanged += new System.EventHandler(this.txt_Incoterms_Name_TextChanged);
			// 
			// txt_pCond_ID
			// 
			this.txt_pCond_ID.Location = new System.Drawing.Point(328, 50);
			this.txt_pCond_ID.Name = "txt_pCond_ID";
			this.txt_pCond_ID.Size = new System.Drawing.Size(50, 20);
			this.txt_pCond_ID.TabIndex = 5;
			this.txt_pCond_ID.TextChanged += new System.EventHandler(this.txt_pCond_ID_TextChanged);
			this.txt_pCond_ID.DoubleClick += new System.EventHandler(this.txt_pCond_ID_DoubleClick);
			this.txt_pCond_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pCond_ID_KeyDown);
			// 
			// txt_PCond_Name
			// 
			this.txt_PCond_Name.Location = new System.Drawing.Point(154, 50);
			this.txt_PCond_Name.Name = "txt_PCond_Name";
			this.txt_PCond_Name.ReadOnly = true;
			this.txt_PCond_Name.Size = new System.Drawing.Size(170, 20);
			this.txt_PCond_Name.TabIndex = 6;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(162, 104);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(330, 20);
			this.label8.Text = "F1 או לחיצה כפולה על קוד פותחת רשימה";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.txtvolume);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.txt_weight);
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.lbl_kg);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.txt_tubin);
			this.groupBox4.Controls.Add(this.label131);
			this.groupBox4.Controls.Add(this.txt_tubin_units);
			this.groupBox4.Location = new System.Drawing.Point(520, 508);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(500, 110);
			this.groupBox4.TabIndex = 26;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "משקל וטובין";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(382, 78);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 20);
			this.label9.Text = "ערך טובין";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(382, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(110, 20);
			this.label10.Text = "נפח המטען - קוב";
			// 
			// txtvolume
			// 
			this.txtvolume.Location = new System.Drawing.Point(298, 22);
			this.txtvolume.Name = "txtvolume";
			this.txtvolume.Size = new System.Drawing.Size(80, 20);
			this.txtvolume.TabIndex = 27;
			this.txtvolume.Text = "0";
			this.txtvolume.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(164, 22);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 20);
			this.label11.Text = "משקל המטען - טון";
			// 
			// txt_weight
			// 
			this.txt_weight.Location = new System.Drawing.Point(80, 22);
			this.txt_weight.Name = "txt_weight";
			this.txt_weight.Size = new System.Drawing.Size(80, 20);
			this.txt_weight.TabIndex = 28;
			this.txt_weight.Text = "0";
			this.txt_weight.TextChanged += new System.EventHandler(this.txt_weight_TextChanged);
			this.txt_weight.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(382, 50);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 20);
			this.label12.Text = "ק\"ג חיוב";
			// 
			// lbl_kg
			// 
			this.lbl_kg.Location = new System.Drawing.Point(298, 50);
			this.lbl_kg.Name = "lbl_kg";
			this.lbl_kg.Size = new System.Drawing.Size(80, 20);
			this.lbl_kg.Text = "0";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.txt_currency_ID);
			this.groupBox5.Controls.Add(this.txt_currency_Name);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.label90);
			this.groupBox5.Controls.Add(this.label62);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Location = new System.Drawing.Point(520, 392);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(500, 110);
			this.groupBox5.TabIndex = 23;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "מטבע ושערים";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(382, 22);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(110, 20);
			this.label13.Text = "מטבע";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(382, 50);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(110, 20);
			this.label14.Text = "שער ספנות - דולר";
			// 
			// txt_currency_ID
			// 
			this.txt_currency_ID.Location = new System.Drawing.Point(328, 22);
			this.txt_currency_ID.Name = "txt_currency_ID";
			this.txt_currency_ID.Size = new System.Drawing.Size(50, 20);
			this.txt_currency_ID.TabIndex = 24;
			this.txt_currency_ID.Text = "1";
			this.txt_currency_ID.TextChanged += new System.EventHandler(this.txt_currency_ID_TextChanged);
			this.txt_currency_ID.DoubleClick += new System.EventHandler(this.txt_currency_ID_DoubleClick);
			this.txt_currency_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_currency_ID_KeyDown);
			// 
			// txt_currency_Name
			// 
			this.txt_currency_Name.Location = new System.Drawing.Point(204, 22);
			this.txt_currency_Name.Name = "txt_currency_Name";
			this.txt_currency_Name.ReadOnly = true;
			this.txt_currency_Name.Size = new System.Drawing.Size(120, 20);
			this.txt_currency_Name.TabIndex = 25;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(130, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(70, 20);
			this.label15.Text = "שער המטבע";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(298, 50);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 20);
			this.label16.Text = "0";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(66, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(60, 20);
			this.label17.Text = "0";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(80, 78);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(80, 20);
			this.label22.Text = "0";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(164, 78);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(110, 20);
			this.label23.Text = "שער היורו";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(80, 50);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(80, 20);
			this.label20.Text = "0";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(164, 50);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(110, 20);
			this.label21.Text = "שער ספנות - יורו";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label25);
			this.groupBox6.Controls.Add(this.label27);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Controls.Add(this.label94);
			this.groupBox6.Controls.Add(this.txt_price_unit);
			this.groupBox6.Controls.Add(this.label95);
			this.groupBox6.Controls.Add(this.txt_cost_international);
			this.groupBox6.Controls.Add(this.label28);
			this.groupBox6.Controls.Add(this.label30);
			this.groupBox6.Controls.Add(this.txt_cost_fuel);
			this.groupBox6.Controls.Add(this.label29);
			this.groupBox6.Location = new System.Drawing.Point(520, 708);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(500, 106);
			this.groupBox6.TabIndex = 34;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "הובלה בינלאומית";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(382, 46);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(110, 20);
			this.label26.Text = "הובלות בינלאומיות";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(208, 20);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(110, 20);
			this.label27.Text = "סכום";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(249, 74);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(45, 20);
			this.label28.Text = "$";
			this.label28.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(2, 74);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(45, 20);
			this.label29.Text = "$";
			this.label29.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(135, 74);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(110, 20);
			this.label30.Text = "היטל דלק";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(382, 20);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(110, 20);
			this.label25.Text = "הוצאה";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.txt_security_cost);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.lbl_delivery_a);
			this.groupBox2.Controls.Add(this.txt_Land_Abroad_Cost);
			this.groupBox2.Controls.Add(this.lbl_cur_delivery_a);
			this.groupBox2.Controls.Add(this.lbl_THC_a);
			this.groupBox2.Controls.Add(this.txt_thc_a);
			this.groupBox2.Controls.Add(this.label88);
			this.groupBox2.Controls.Add(this.lbl_THC_I);
			this.groupBox2.Controls.Add(this.txt_thc_i);
			this.groupBox2.Controls.Add(this.label59);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.txt_other_abroad);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Controls.Add(this.label47);
			this.groupBox2.Controls.Add(this.lbl_total_abroad);
			this.groupBox2.Controls.Add(this.label116);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Location = new System.Drawing.Point(10, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(500, 134);
			this.groupBox2.TabIndex = 38;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "הוצאות בחו\"ל";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(162, 104);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(330, 20);
			this.label18.Text = "לחיצה על סימן המטבע מחליפה אותו";
			// 
			// txt_cost_fuel
			// 
			this.txt_cost_fuel.Location = new System.Drawing.Point(51, 74);
			this.txt_cost_fuel.Name = "txt_cost_fuel";
			this.txt_cost_fuel.Size = new System.Drawing.Size(80, 20);
			this.txt_cost_fuel.TabIndex = 37;
			this.txt_cost_fuel.Text = "0";
			this.txt_cost_fuel.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// txt_security_cost
			// 
			this.txt_security_cost.Location = new System.Drawing.Point(298, 22);
			this.txt_security_cost.Name = "txt_security_cost";
			this.txt_security_cost.Size = new System.Drawing.Size(80, 20);
			this.txt_security_cost.TabIndex = 39;
			this.txt_security_cost.Text = "0";
			this.txt_security_cost.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(249, 22);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(45, 20);
			this.label19.Text = "$";
			this.label19.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(382, 22);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(110, 20);
			this.label24.Text = "היטל ביטחון";
			// 
			// txt_other_abroad
			// 
			this.txt_other_abroad.Location = new System.Drawing.Point(298, 78);
			this.txt_other_abroad.Name = "txt_other_abroad";
			this.txt_other_abroad.Size = new System.Drawing.Size(80, 20);
			this.txt_other_abroad.TabIndex = 43;
			this.txt_other_abroad.Text = "0";
			this.txt_other_abroad.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(249, 78);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(45, 20);
			this.label34.Text = "$";
			this.label34.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(382, 78);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(110, 20);
			this.label33.Text = "שונות";
			// 
			// lbl_cur_delivery_a
			// 
			this.lbl_cur_delivery_a.Location = new System.Drawing.Point(2, 22);
			this.lbl_cur_delivery_a.Name = "lbl_cur_delivery_a";
			this.lbl_cur_delivery_a.Size = new System.Drawing.Size(45, 20);
			this.lbl_cur_delivery_a.Text = "$";
			this.lbl_cur_delivery_a.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// txt_Land_Abroad_Cost
			// 
			this.txt_Land_Abroad_Cost.Location = new System.Drawing.Point(51, 22);
			this.txt_Land_Abroad_Cost.Name = "txt_Land_Abroad_Cost";
			this.txt_Land_Abroad_Cost.Size = new System.Drawing.Size(80, 20);
			this.txt_Land_Abroad_Cost.TabIndex = 40;
			this.txt_Land_Abroad_Cost.Text = "0";
			this.txt_Land_Abroad_Cost.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// lbl_delivery_a
			// 
			this.lbl_delivery_a.Location = new System.Drawing.Point(135, 22);
			this.lbl_delivery_a.Name = "lbl_delivery_a";
			this.lbl_delivery_a.Size = new System.Drawing.Size(110, 20);
			this.lbl_delivery_a.Text = "הובלות יבשתיות בחו\"ל";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.button3);
			this.panel1.Controls.Add(this.button4);
			this.panel1.Location = new System.Drawing.Point(10, 936);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1010, 40);
			this.panel1.TabIndex = 74;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label35);
			this.groupBox3.Controls.Add(this.txt_commision_bank);
			this.groupBox3.Controls.Add(this.label36);
			this.groupBox3.Controls.Add(this.label37);
			this.groupBox3.Controls.Add(this.txt_bank_cost);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.label41);
			this.groupBox3.Controls.Add(this.txt_customs_cost);
			this.groupBox3.Controls.Add(this.label42);
			this.groupBox3.Controls.Add(this.label43);
			this.groupBox3.Controls.Add(this.txt_standards);
			this.groupBox3.Controls.Add(this.label44);
			this.groupBox3.Controls.Add(this.label48);
			this.groupBox3.Controls.Add(this.txt_physical_check);
			this.groupBox3.Controls.Add(this.label49);
			this.groupBox3.Controls.Add(this.label50);
			this.groupBox3.Controls.Add(this.txt_transport);
			this.groupBox3.Controls.Add(this.label51);
			this.groupBox3.Controls.Add(this.lbl_sp);
			this.groupBox3.Controls.Add(this.txt_sp);
			this.groupBox3.Controls.Add(this.label65);
			this.groupBox3.Controls.Add(this.lbl_yata);
			this.groupBox3.Controls.Add(this.label89);
			this.groupBox3.Controls.Add(this.label32);
			this.groupBox3.Controls.Add(this.label39);
			this.groupBox3.Controls.Add(this.txt_other_country_cost);
			this.groupBox3.Controls.Add(this.label40);
			this.groupBox3.Controls.Add(this.label111);
			this.groupBox3.Controls.Add(this.lbl_total_land);
			this.groupBox3.Controls.Add(this.label119);
			this.groupBox3.Controls.Add(this.label45);
			this.groupBox3.Location = new System.Drawing.Point(10, 212);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(500, 190);
			this.groupBox3.TabIndex = 44;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "הוצאות בארץ";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(162, 160);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(330, 20);
			this.label45.Text = "כל הסכומים בש\"ח";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(382, 22);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(110, 20);
			this.label35.Text = "עמלת בנק";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(272, 22);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(22, 20);
			this.label36.Text = "%";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(128, 22);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(110, 20);
			this.label37.Text = "עלות בנק";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(18, 22);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(22, 20);
			this.label38.Text = "₪";
			// 
			// txt_other_country_cost
			// 
			this.txt_other_country_cost.Location = new System.Drawing.Point(298, 134);
			this.txt_other_country_cost.Name = "txt_other_country_cost";
			this.txt_other_country_cost.Size = new System.Drawing.Size(80, 20);
			this.txt_other_country_cost.TabIndex = 52;
			this.txt_other_country_cost.Text = "0";
			this.txt_other_country_cost.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(382, 134);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(110, 20);
			this.label39.Text = "שונות";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(272, 134);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(22, 20);
			this.label40.Text = "₪";
			// 
			// txt_bank_cost
			// 
			this.txt_bank_cost.Location = new System.Drawing.Point(44, 22);
			this.txt_bank_cost.Name = "txt_bank_cost";
			this.txt_bank_cost.Size = new System.Drawing.Size(80, 20);
			this.txt_bank_cost.TabIndex = 46;
			this.txt_bank_cost.Text = "0";
			this.txt_bank_cost.Leave += new System.EventHandler(this.calculateAll);
			this.txt_bank_cost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bank_cost_KeyDown);
			this.txt_bank_cost.TextChanged += new System.EventHandler(this.txt_bank_cost_TextChanged);
			// 
			// txt_customs_cost
			// 
			this.txt_customs_cost.Location = new System.Drawing.Point(298, 50);
			this.txt_customs_cost.Name = "txt_customs_cost";
			this.txt_customs_cost.Size = new System.Drawing.Size(80, 20);
			this.txt_customs_cost.TabIndex = 47;
			this.txt_customs_cost.Text = "0";
			this.txt_customs_cost.Leave += new System.EventHandler(this.calculateCustomsAndTotal);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(382, 50);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(110, 20);
			this.label41.Text = "עמיל מכס";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(272, 50);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(22, 20);
			this.label42.Text = "₪";
			// 
			// txt_standards
			// 
			this.txt_standards.Location = new System.Drawing.Point(44, 50);
			this.txt_standards.Name = "txt_standards";
			this.txt_standards.Size = new System.Drawing.Size(80, 20);
			this.txt_standards.TabIndex = 48;
			this.txt_standards.Text = "0";
			this.txt_standards.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(128, 50);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(110, 20);
			this.label43.Text = "מכון התקנים";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(18, 50);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(22, 20);
			this.label44.Text = "₪";
			// 
			// txt_physical_check
			// 
			this.txt_physical_check.Location = new System.Drawing.Point(298, 78);
			this.txt_physical_check.Name = "txt_physical_check";
			this.txt_physical_check.Size = new System.Drawing.Size(80, 20);
			this.txt_physical_check.TabIndex = 49;
			this.txt_physical_check.Text = "0";
			this.txt_physical_check.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(382, 78);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(110, 20);
			this.label48.Text = "בדיקה פיזית";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(272, 78);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(22, 20);
			this.label49.Text = "₪";
			// 
			// txt_transport
			// 
			this.txt_transport.Location = new System.Drawing.Point(44, 78);
			this.txt_transport.Name = "txt_transport";
			this.txt_transport.Size = new System.Drawing.Size(80, 20);
			this.txt_transport.TabIndex = 50;
			this.txt_transport.Text = "0";
			this.txt_transport.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(128, 78);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(110, 20);
			this.label50.Text = "הובלה יבשתית בישראל";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(18, 78);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(22, 20);
			this.label51.Text = "₪";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label53);
			this.groupBox7.Controls.Add(this.txt_Premium);
			this.groupBox7.Controls.Add(this.label54);
			this.groupBox7.Controls.Add(this.label55);
			this.groupBox7.Controls.Add(this.txt_bituach);
			this.groupBox7.Controls.Add(this.label56);
			this.groupBox7.Controls.Add(this.label52);
			this.groupBox7.Location = new System.Drawing.Point(520, 624);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(500, 78);
			this.groupBox7.TabIndex = 31;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ביטוח";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(162, 48);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(330, 20);
			this.label52.Text = "הביטוח מחושב על 110% מהטובין וההוצאות";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(382, 22);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(110, 20);
			this.label53.Text = "פרמיה לביטוח";
			// 
			// txt_Premium
			// 
			this.txt_Premium.Location = new System.Drawing.Point(298, 22);
			this.txt_Premium.Name = "txt_Premium";
			this.txt_Premium.Size = new System.Drawing.Size(80, 20);
			this.txt_Premium.TabIndex = 32;
			this.txt_Premium.Text = "0";
			this.txt_Premium.Leave += new System.EventHandler(this.txt_Premium_Leave);
			this.txt_Premium.TextChanged += new System.EventHandler(this.txt_Premium_TextChanged);
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(272, 22);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(22, 20);
			this.label54.Text = "%";
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(128, 22);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(110, 20);
			this.label55.Text = "סה\"כ ביטוח";
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(18, 22);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(22, 20);
			this.label56.Text = "₪";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label66);
			this.groupBox8.Controls.Add(this.label58);
			this.groupBox8.Controls.Add(this.label60);
			this.groupBox8.Controls.Add(this.label68);
			this.groupBox8.Controls.Add(this.txt_customs);
			this.groupBox8.Controls.Add(this.label67);
			this.groupBox8.Controls.Add(this.label57);
			this.groupBox8.Controls.Add(this.txt_katzuv);
			this.groupBox8.Controls.Add(this.label91);
			this.groupBox8.Controls.Add(this.label132);
			this.groupBox8.Controls.Add(this.txt_katzuv_alp);
			this.groupBox8.Controls.Add(this.label134);
			this.groupBox8.Controls.Add(this.txt_katzuv_aly);
			this.groupBox8.Controls.Add(this.label71);
			this.groupBox8.Controls.Add(this.label69);
			this.groupBox8.Controls.Add(this.label70);
			this.groupBox8.Controls.Add(this.label77);
			this.groupBox8.Controls.Add(this.txt_tma);
			this.groupBox8.Controls.Add(this.label78);
			this.groupBox8.Controls.Add(this.label82);
			this.groupBox8.Controls.Add(this.txt_buyP);
			this.groupBox8.Controls.Add(this.label83);
			this.groupBox8.Controls.Add(this.label86);
			this.groupBox8.Controls.Add(this.label84);
			this.groupBox8.Controls.Add(this.label85);
			this.groupBox8.Controls.Add(this.label73);
			this.groupBox8.Controls.Add(this.txt_maam);
			this.groupBox8.Controls.Add(this.label72);
			this.groupBox8.Controls.Add(this.label76);
			this.groupBox8.Controls.Add(this.label74);
			this.groupBox8.Controls.Add(this.label75);
			this.groupBox8.Controls.Add(this.label124);
			this.groupBox8.Controls.Add(this.lbl_total_misim);
			this.groupBox8.Controls.Add(this.label122);
			this.groupBox8.Controls.Add(this.label63);
			this.groupBox8.Location = new System.Drawing.Point(10, 524);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(500, 194);
			this.groupBox8.TabIndex = 54;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "מיסים ומכסים";
			// 
			// lbl_sp
			// 
			this.lbl_sp.Location = new System.Drawing.Point(382, 106);
			this.lbl_sp.Name = "lbl_sp";
			this.lbl_sp.Size = new System.Drawing.Size(110, 20);
			this.lbl_sp.Text = "ממ\"ן/S.P";
			// 
			// lbl_ratzif
			// 
			this.lbl_ratzif.Location = new System.Drawing.Point(128, 50);
			this.lbl_ratzif.Name = "lbl_ratzif";
			this.lbl_ratzif.Size = new System.Drawing.Size(110, 20);
			this.lbl_ratzif.Text = "עלות אגרת רציף";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(38, 162);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(200, 20);
			this.label63.Text = "ערך למכס בים כולל אגרת רציף";
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(44, 50);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(80, 20);
			this.label61.Text = "0";
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(18, 50);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(22, 20);
			this.label64.Text = "₪";
			this.label64.Click += new System.EventHandler(this.label64_Click);
			// 
			// txt_sp
			// 
			this.txt_sp.Location = new System.Drawing.Point(298, 106);
			this.txt_sp.Name = "txt_sp";
			this.txt_sp.Size = new System.Drawing.Size(80, 20);
			this.txt_sp.TabIndex = 51;
			this.txt_sp.Text = "0";
			this.txt_sp.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(272, 106);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(22, 20);
			this.label65.Text = "₪";
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(298, 22);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(80, 20);
			this.label58.Text = "0";
			this.label58.TextChanged += new System.EventHandler(this.label58_TextChanged);
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(272, 22);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(22, 20);
			this.label60.Text = "₪";
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(382, 22);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(110, 20);
			this.label66.Text = "ערך למכס";
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(18, 22);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(22, 20);
			this.label67.Text = "%";
			// 
			// txt_customs
			// 
			this.txt_customs.Location = new System.Drawing.Point(44, 22);
			this.txt_customs.Name = "txt_customs";
			this.txt_customs.Size = new System.Drawing.Size(80, 20);
			this.txt_customs.TabIndex = 55;
			this.txt_customs.Text = "0";
			this.txt_customs.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(128, 22);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(110, 20);
			this.label68.Text = "שיעור מכס";
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(298, 78);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(80, 20);
			this.label69.Text = "0";
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(272, 78);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(22, 20);
			this.label70.Text = "₪";
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(382, 78);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(110, 20);
			this.label71.Text = "סה\"כ מכס";
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(272, 134);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(22, 20);
			this.label72.Text = "%";
			// 
			// txt_maam
			// 
			this.txt_maam.Location = new System.Drawing.Point(298, 134);
			this.txt_maam.Name = "txt_maam";
			this.txt_maam.Size = new System.Drawing.Size(80, 20);
			this.txt_maam.TabIndex = 61;
			this.txt_maam.Text = "0";
			this.txt_maam.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(382, 134);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(110, 20);
			this.label73.Text = "שיעור מע\"מ";
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(44, 134);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(80, 20);
			this.label74.Text = "0";
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(18, 134);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(22, 20);
			this.label75.Text = "₪";
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(128, 134);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(110, 20);
			this.label76.Text = "מע\"מ";
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(128, 78);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(110, 20);
			this.label77.Text = "אחוז תמ\"א";
			// 
			// txt_tma
			// 
			this.txt_tma.Location = new System.Drawing.Point(44, 78);
			this.txt_tma.Name = "txt_tma";
			this.txt_tma.Size = new System.Drawing.Size(80, 20);
			this.txt_tma.TabIndex = 59;
			this.txt_tma.Text = "0";
			this.txt_tma.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(18, 78);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(22, 20);
			this.label78.Text = "%";
			// 
			// label82
			// 
			this.label82.Location = new System.Drawing.Point(382, 106);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(110, 20);
			this.label82.Text = "אחוז מס קניה";
			// 
			// txt_buyP
			// 
			this.txt_buyP.Location = new System.Drawing.Point(298, 106);
			this.txt_buyP.Name = "txt_buyP";
			this.txt_buyP.Size = new System.Drawing.Size(80, 20);
			this.txt_buyP.TabIndex = 60;
			this.txt_buyP.Text = "0";
			this.txt_buyP.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label83
			// 
			this.label83.Location = new System.Drawing.Point(272, 106);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(22, 20);
			this.label83.Text = "%";
			// 
			// label84
			// 
			this.label84.Location = new System.Drawing.Point(44, 106);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(80, 20);
			this.label84.Text = "0";
			// 
			// label85
			// 
			this.label85.Location = new System.Drawing.Point(18, 106);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(22, 20);
			this.label85.Text = "₪";
			// 
			// label86
			// 
			this.label86.Location = new System.Drawing.Point(128, 106);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(110, 20);
			this.label86.Text = "מס קניה";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label112);
			this.groupBox9.Controls.Add(this.txt_computer);
			this.groupBox9.Controls.Add(this.label113);
			this.groupBox9.Controls.Add(this.label110);
			this.groupBox9.Controls.Add(this.txt_security);
			this.groupBox9.Controls.Add(this.label114);
			this.groupBox9.Controls.Add(this.label105);
			this.groupBox9.Controls.Add(this.txt_supervision);
			this.groupBox9.Controls.Add(this.label106);
			this.groupBox9.Controls.Add(this.lbl_communication);
			this.groupBox9.Controls.Add(this.txt_communication);
			this.groupBox9.Controls.Add(this.lbl_communication_cur);
			this.groupBox9.Controls.Add(this.lbl_collection);
			this.groupBox9.Controls.Add(this.txt_collection);
			this.groupBox9.Controls.Add(this.label87);
			this.groupBox9.Controls.Add(this.lbl_density);
			this.groupBox9.Controls.Add(this.txt_density);
			this.groupBox9.Controls.Add(this.lbl_density_cur);
			this.groupBox9.Controls.Add(this.lbl_computing);
			this.groupBox9.Controls.Add(this.txt_computing);
			this.groupBox9.Controls.Add(this.lbl_computing_cur);
			this.groupBox9.Controls.Add(this.lbl_terminal);
			this.groupBox9.Controls.Add(this.txt_terminal);
			this.groupBox9.Controls.Add(this.lbl_terminal_cur);
			this.groupBox9.Controls.Add(this.label107);
			this.groupBox9.Controls.Add(this.txt_other);
			this.groupBox9.Controls.Add(this.label108);
			this.groupBox9.Controls.Add(this.label118);
			this.groupBox9.Controls.Add(this.lbl_total_other);
			this.groupBox9.Controls.Add(this.label121);
			this.groupBox9.Controls.Add(this.label115);
			this.groupBox9.Controls.Add(this.lbl_delivery);
			this.groupBox9.Controls.Add(this.txt_delivery);
			this.groupBox9.Location = new System.Drawing.Point(10, 724);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(500, 190);
			this.groupBox9.TabIndex = 62;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "שונות";
			// 
			// txt_security
			// 
			this.txt_security.Location = new System.Drawing.Point(44, 22);
			this.txt_security.Name = "txt_security";
			this.txt_security.Size = new System.Drawing.Size(80, 20);
			this.txt_security.TabIndex = 64;
			this.txt_security.Text = "0";
			this.txt_security.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label110
			// 
			this.label110.Location = new System.Drawing.Point(128, 22);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(110, 20);
			this.label110.Text = "אגרת ביטחון";
			// 
			// label112
			// 
			this.label112.Location = new System.Drawing.Point(382, 22);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(110, 20);
			this.label112.Text = "אגרת מחשב";
			// 
			// label113
			// 
			this.label113.Location = new System.Drawing.Point(272, 22);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(22, 20);
			this.label113.Text = "₪";
			// 
			// label114
			// 
			this.label114.Location = new System.Drawing.Point(18, 22);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(22, 20);
			this.label114.Text = "₪";
			// 
			// label115
			// 
			this.label115.Location = new System.Drawing.Point(162, 160);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(330, 20);
			this.label115.Text = "דמי גביה בים, פקודת מסירה באוויר";
			// 
			// txt_computer
			// 
			this.txt_computer.Location = new System.Drawing.Point(298, 22);
			this.txt_computer.Name = "txt_computer";
			this.txt_computer.Size = new System.Drawing.Size(80, 20);
			this.txt_computer.TabIndex = 63;
			this.txt_computer.Text = "0";
			this.txt_computer.Leave += new System.EventHandler(this.calculateAll);
			// 
			// txt_supervision
			// 
			this.txt_supervision.Location = new System.Drawing.Point(298, 50);
			this.txt_supervision.Name = "txt_supervision";
			this.txt_supervision.Size = new System.Drawing.Size(80, 20);
			this.txt_supervision.TabIndex = 65;
			this.txt_supervision.Text = "0";
			this.txt_supervision.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label105
			// 
			this.label105.Location = new System.Drawing.Point(382, 50);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(110, 20);
			this.label105.Text = "אגרת השגחה";
			// 
			// label106
			// 
			this.label106.Location = new System.Drawing.Point(272, 50);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(22, 20);
			this.label106.Text = "₪";
			// 
			// txt_other
			// 
			this.txt_other.Location = new System.Drawing.Point(298, 134);
			this.txt_other.Name = "txt_other";
			this.txt_other.Size = new System.Drawing.Size(80, 20);
			this.txt_other.TabIndex = 72;
			this.txt_other.Text = "0";
			this.txt_other.Leave += new System.EventHandler(this.calculateAll);
			this.txt_other.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_other_KeyDown);
			// 
			// label107
			// 
			this.label107.Location = new System.Drawing.Point(382, 134);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(110, 20);
			this.label107.Text = "אחר";
			// 
			// label108
			// 
			this.label108.Location = new System.Drawing.Point(272, 134);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(22, 20);
			this.label108.Text = "₪";
			// 
			// txt_collection
			// 
			this.txt_collection.Location = new System.Drawing.Point(298, 78);
			this.txt_collection.Name = "txt_collection";
			this.txt_collection.Size = new System.Drawing.Size(80, 20);
			this.txt_collection.TabIndex = 67;
			this.txt_collection.Text = "0";
			this.txt_collection.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label87
			// 
			this.label87.Location = new System.Drawing.Point(272, 78);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(22, 20);
			this.label87.Text = "₪";
			// 
			// lbl_collection
			// 
			this.lbl_collection.Location = new System.Drawing.Point(382, 78);
			this.lbl_collection.Name = "lbl_collection";
			this.lbl_collection.Size = new System.Drawing.Size(110, 20);
			this.lbl_collection.Text = "דמי גביה";
			// 
			// txt_density
			// 
			this.txt_density.Location = new System.Drawing.Point(44, 78);
			this.txt_density.Name = "txt_density";
			this.txt_density.Size = new System.Drawing.Size(80, 20);
			this.txt_density.TabIndex = 69;
			this.txt_density.Text = "0";
			this.txt_density.Leave += new System.EventHandler(this.calculateAll);
			// 
			// lbl_density_cur
			// 
			this.lbl_density_cur.Location = new System.Drawing.Point(18, 78);
			this.lbl_density_cur.Name = "lbl_density_cur";
			this.lbl_density_cur.Size = new System.Drawing.Size(22, 20);
			this.lbl_density_cur.Text = "₪";
			// 
			// lbl_density
			// 
			this.lbl_density.Location = new System.Drawing.Point(128, 78);
			this.lbl_density.Name = "lbl_density";
			this.lbl_density.Size = new System.Drawing.Size(110, 20);
			this.lbl_density.Text = "היטל צפיפות";
			// 
			// txt_computing
			// 
			this.txt_computing.Location = new System.Drawing.Point(298, 106);
			this.txt_computing.Name = "txt_computing";
			this.txt_computing.Size = new System.Drawing.Size(80, 20);
			this.txt_computing.TabIndex = 70;
			this.txt_computing.Text = "0";
			this.txt_computing.Leave += new System.EventHandler(this.calculateAll);
			// 
			// lbl_computing_cur
			// 
			this.lbl_computing_cur.Location = new System.Drawing.Point(272, 106);
			this.lbl_computing_cur.Name = "lbl_computing_cur";
			this.lbl_computing_cur.Size = new System.Drawing.Size(22, 20);
			this.lbl_computing_cur.Text = "₪";
			// 
			// lbl_computing
			// 
			this.lbl_computing.Location = new System.Drawing.Point(382, 106);
			this.lbl_computing.Name = "lbl_computing";
			this.lbl_computing.Size = new System.Drawing.Size(110, 20);
			this.lbl_computing.Text = "היטל מיחשוב";
			// 
			// txt_terminal
			// 
			this.txt_terminal.Location = new System.Drawing.Point(44, 106);
			this.txt_terminal.Name = "txt_terminal";
			this.txt_terminal.Size = new System.Drawing.Size(80, 20);
			this.txt_terminal.TabIndex = 71;
			this.txt_terminal.Text = "0";
			this.txt_terminal.Leave += new System.EventHandler(this.calculateAll);
			// 
			// lbl_terminal_cur
			// 
			this.lbl_terminal_cur.Location = new System.Drawing.Point(18, 106);
			this.lbl_terminal_cur.Name = "lbl_terminal_cur";
			this.lbl_terminal_cur.Size = new System.Drawing.Size(22, 20);
			this.lbl_terminal_cur.Text = "₪";
			// 
			// lbl_terminal
			// 
			this.lbl_terminal.Location = new System.Drawing.Point(128, 106);
			this.lbl_terminal.Name = "lbl_terminal";
			this.lbl_terminal.Size = new System.Drawing.Size(110, 20);
			this.lbl_terminal.Text = "דמי טרמינל";
			// 
			// txt_communication
			// 
			this.txt_communication.Location = new System.Drawing.Point(44, 50);
			this.txt_communication.Name = "txt_communication";
			this.txt_communication.Size = new System.Drawing.Size(80, 20);
			this.txt_communication.TabIndex = 66;
			this.txt_communication.Text = "0";
			this.txt_communication.Leave += new System.EventHandler(this.calculateAll);
			this.txt_communication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_communication_KeyDown);
			// 
			// lbl_communication_cur
			// 
			this.lbl_communication_cur.Location = new System.Drawing.Point(18, 50);
			this.lbl_communication_cur.Name = "lbl_communication_cur";
			this.lbl_communication_cur.Size = new System.Drawing.Size(22, 20);
			this.lbl_communication_cur.Text = "₪";
			// 
			// lbl_communication
			// 
			this.lbl_communication.Location = new System.Drawing.Point(128, 50);
			this.lbl_communication.Name = "lbl_communication";
			this.lbl_communication.Size = new System.Drawing.Size(110, 20);
			this.lbl_communication.Text = "תקשורת";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label102);
			this.groupBox10.Controls.Add(this.label97);
			this.groupBox10.Controls.Add(this.label99);
			this.groupBox10.Controls.Add(this.label103);
			this.groupBox10.Controls.Add(this.label100);
			this.groupBox10.Controls.Add(this.label101);
			this.groupBox10.Controls.Add(this.label98);
			this.groupBox10.Controls.Add(this.label93);
			this.groupBox10.Controls.Add(this.label104);
			this.groupBox10.Controls.Add(this.label96);
			this.groupBox10.Controls.Add(this.label109);
			this.groupBox10.Location = new System.Drawing.Point(520, 820);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(500, 110);
			this.groupBox10.TabIndex = 73;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "סיכום";
			// 
			// label102
			// 
			this.label102.Location = new System.Drawing.Point(382, 22);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(110, 20);
			this.label102.Text = "עלות במחסן יבואן";
			this.label102.Click += new System.EventHandler(this.label102_Click);
			// 
			// label97
			// 
			this.label97.Location = new System.Drawing.Point(298, 22);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(80, 20);
			this.label97.Text = "0";
			// 
			// label99
			// 
			this.label99.Location = new System.Drawing.Point(272, 22);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(22, 20);
			this.label99.Text = "₪";
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(272, 50);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(22, 20);
			this.label98.Text = "₪";
			// 
			// label100
			// 
			this.label100.Location = new System.Drawing.Point(382, 50);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(110, 20);
			this.label100.Text = "ערך CIF";
			// 
			// label103
			// 
			this.label103.Location = new System.Drawing.Point(198, 22);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(70, 20);
			this.label103.Text = "ללא מע\"מ";
			// 
			// label101
			// 
			this.label101.Location = new System.Drawing.Point(298, 50);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(80, 20);
			this.label101.Text = "0";
			this.label101.TextChanged += new System.EventHandler(this.label101_TextChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label5);
			this.groupBox11.Controls.Add(this.txt_AO_ID);
			this.groupBox11.Controls.Add(this.txt_AO_Name);
			this.groupBox11.Controls.Add(this.label6);
			this.groupBox11.Controls.Add(this.groupCountType);
			this.groupBox11.Controls.Add(this.label128);
			this.groupBox11.Controls.Add(this.txt_partial_lcl);
			this.groupBox11.Controls.Add(this.label130);
			this.groupBox11.Controls.Add(this.label7);
			this.groupBox11.Controls.Add(this.groupBoxes);
			this.groupBox11.Controls.Add(this.label92);
			this.groupBox11.Controls.Add(this.txt_num_boxes);
			this.groupBox11.Location = new System.Drawing.Point(520, 212);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(500, 174);
			this.groupBox11.TabIndex = 9;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "פרטי משלוח";
			// 
			// label117
			// 
			this.label117.Location = new System.Drawing.Point(482, 40);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(110, 20);
			this.label117.Text = "מס' רשומה";
			// 
			// rdo40HC
			// 
			this.rdo40HC.Location = new System.Drawing.Point(140, 16);
			this.rdo40HC.Name = "rdo40HC";
			this.rdo40HC.Size = new System.Drawing.Size(62, 20);
			this.rdo40HC.TabIndex = 20;
			this.rdo40HC.Text = "40HC";
			this.rdo40HC.CheckedChanged += new System.EventHandler(this.rdo40HC_CheckedChanged);
			this.rdo40HC.Click += new System.EventHandler(this.rdo40HC_Click);
			// 
			// rdo40F
			// 
			this.rdo40F.Location = new System.Drawing.Point(204, 16);
			this.rdo40F.Name = "rdo40F";
			this.rdo40F.Size = new System.Drawing.Size(62, 20);
			this.rdo40F.TabIndex = 19;
			this.rdo40F.Text = "40F";
			this.rdo40F.CheckedChanged += new System.EventHandler(this.rdo40F_CheckedChanged);
			this.rdo40F.Click += new System.EventHandler(this.rdo40F_Click);
			// 
			// rdo20F
			// 
			this.rdo20F.Checked = true;
			this.rdo20F.Location = new System.Drawing.Point(268, 16);
			this.rdo20F.Name = "rdo20F";
			this.rdo20F.Size = new System.Drawing.Size(62, 20);
			this.rdo20F.TabIndex = 18;
			this.rdo20F.Text = "20F";
			this.rdo20F.CheckedChanged += new System.EventHandler(this.rdo20F_CheckedChanged);
			this.rdo20F.Click += new System.EventHandler(this.rdo20F_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(382, 105);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(110, 20);
			this.label7.Text = "סוג מכולה";
			// 
			// rdoLCL
			// 
			this.rdoLCL.Location = new System.Drawing.Point(8, 16);
			this.rdoLCL.Name = "rdoLCL";
			this.rdoLCL.Size = new System.Drawing.Size(58, 20);
			this.rdoLCL.TabIndex = 14;
			this.rdoLCL.Text = "LCL";
			this.rdoLCL.Click += new System.EventHandler(this.rdoLCL_Click);
			// 
			// rdoFCL
			// 
			this.rdoFCL.Checked = true;
			this.rdoFCL.Location = new System.Drawing.Point(70, 16);
			this.rdoFCL.Name = "rdoFCL";
			this.rdoFCL.Size = new System.Drawing.Size(58, 20);
			this.rdoFCL.TabIndex = 13;
			this.rdoFCL.Text = "FCL";
			this.rdoFCL.Click += new System.EventHandler(this.rdoFCL_Click);
			// 
			// txt_AO_ID
			// 
			this.txt_AO_ID.Location = new System.Drawing.Point(328, 22);
			this.txt_AO_ID.Name = "txt_AO_ID";
			this.txt_AO_ID.Size = new System.Drawing.Size(50, 20);
			this.txt_AO_ID.TabIndex = 10;
			this.txt_AO_ID.DoubleClick += new System.EventHandler(this.txt_AO_ID_DoubleClick);
			this.txt_AO_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_AO_ID_KeyDown);
			this.txt_AO_ID.Leave += new System.EventHandler(this.txt_AO_ID_Leave);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(382, 59);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(110, 20);
			this.label6.Text = "צורת חישוב חיוב";
			// 
			// txt_AO_Name
			// 
			this.txt_AO_Name.Location = new System.Drawing.Point(224, 22);
			this.txt_AO_Name.Name = "txt_AO_Name";
			this.txt_AO_Name.ReadOnly = true;
			this.txt_AO_Name.Size = new System.Drawing.Size(100, 20);
			this.txt_AO_Name.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(382, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 20);
			this.label5.Text = "צורת משלוח";
			// 
			// txt_commision_bank
			// 
			this.txt_commision_bank.Location = new System.Drawing.Point(298, 22);
			this.txt_commision_bank.Name = "txt_commision_bank";
			this.txt_commision_bank.Size = new System.Drawing.Size(80, 20);
			this.txt_commision_bank.TabIndex = 45;
			this.txt_commision_bank.Text = "0";
			this.txt_commision_bank.Leave += new System.EventHandler(this.calculateAll);
			this.txt_commision_bank.TextChanged += new System.EventHandler(this.txt_commision_bank_TextChanged);
			// 
			// txt_tubin
			// 
			this.txt_tubin.Location = new System.Drawing.Point(298, 78);
			this.txt_tubin.Name = "txt_tubin";
			this.txt_tubin.Size = new System.Drawing.Size(80, 20);
			this.txt_tubin.TabIndex = 29;
			this.txt_tubin.Text = "0";
			this.txt_tubin.Leave += new System.EventHandler(this.txt_tubin_Leave);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(912, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 26);
			this.button1.TabIndex = 75;
			this.button1.Text = "שמירה";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupCountType
			// 
			this.groupCountType.Controls.Add(this.rdoFCL);
			this.groupCountType.Controls.Add(this.rdoLCL);
			this.groupCountType.Location = new System.Drawing.Point(238, 48);
			this.groupCountType.Name = "groupCountType";
			this.groupCountType.Size = new System.Drawing.Size(140, 42);
			this.groupCountType.TabIndex = 12;
			this.groupCountType.TabStop = false;
			// 
			// groupBoxes
			// 
			this.groupBoxes.Controls.Add(this.rdo20F);
			this.groupBoxes.Controls.Add(this.rdo40F);
			this.groupBoxes.Controls.Add(this.rdo40HC);
			this.groupBoxes.Controls.Add(this.rdoOther20);
			this.groupBoxes.Controls.Add(this.rdoOther40);
			this.groupBoxes.Location = new System.Drawing.Point(38, 94);
			this.groupBoxes.Name = "groupBoxes";
			this.groupBoxes.Size = new System.Drawing.Size(340, 42);
			this.groupBoxes.TabIndex = 17;
			this.groupBoxes.TabStop = false;
			// 
			// txt_delivery
			// 
			this.txt_delivery.Location = new System.Drawing.Point(298, 78);
			this.txt_delivery.Name = "txt_delivery";
			this.txt_delivery.Size = new System.Drawing.Size(80, 20);
			this.txt_delivery.TabIndex = 68;
			this.txt_delivery.Text = "0";
			this.txt_delivery.Leave += new System.EventHandler(this.calculateAll);
			// 
			// lbl_delivery
			// 
			this.lbl_delivery.Location = new System.Drawing.Point(382, 78);
			this.lbl_delivery.Name = "lbl_delivery";
			this.lbl_delivery.Size = new System.Drawing.Size(110, 20);
			this.lbl_delivery.Text = "פקודת מסירה";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(812, 8);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 26);
			this.button2.TabIndex = 76;
			this.button2.Text = "מחיקה";
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(712, 8);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(90, 26);
			this.button3.TabIndex = 77;
			this.button3.Text = "הדפסה";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// txt_thc_i
			// 
			this.txt_thc_i.Location = new System.Drawing.Point(51, 50);
			this.txt_thc_i.Name = "txt_thc_i";
			this.txt_thc_i.Size = new System.Drawing.Size(80, 20);
			this.txt_thc_i.TabIndex = 42;
			this.txt_thc_i.Text = "0";
			this.txt_thc_i.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(2, 50);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(45, 20);
			this.label59.Text = "$";
			this.label59.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// lbl_THC_I
			// 
			this.lbl_THC_I.Location = new System.Drawing.Point(135, 50);
			this.lbl_THC_I.Name = "lbl_THC_I";
			this.lbl_THC_I.Size = new System.Drawing.Size(110, 20);
			this.lbl_THC_I.Text = "THC בארץ";
			// 
			// txt_thc_a
			// 
			this.txt_thc_a.Location = new System.Drawing.Point(298, 50);
			this.txt_thc_a.Name = "txt_thc_a";
			this.txt_thc_a.Size = new System.Drawing.Size(80, 20);
			this.txt_thc_a.TabIndex = 41;
			this.txt_thc_a.Text = "0";
			this.txt_thc_a.Leave += new System.EventHandler(this.leaveForCalculate);
			// 
			// label88
			// 
			this.label88.Location = new System.Drawing.Point(249, 50);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(45, 20);
			this.label88.Text = "$";
			this.label88.Click += new System.EventHandler(this.ChangeCurrencySymbol);
			// 
			// lbl_THC_a
			// 
			this.lbl_THC_a.Location = new System.Drawing.Point(382, 50);
			this.lbl_THC_a.Name = "lbl_THC_a";
			this.lbl_THC_a.Size = new System.Drawing.Size(110, 20);
			this.lbl_THC_a.Text = "THC בחו\"ל";
			// 
			// txt_fileNum
			// 
			this.txt_fileNum.Location = new System.Drawing.Point(818, 40);
			this.txt_fileNum.Name = "txt_fileNum";
			this.txt_fileNum.Size = new System.Drawing.Size(80, 20);
			this.txt_fileNum.TabIndex = 0;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(10, 4);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(1010, 25);
			this.label31.Text = "פרטי תיק ייבוא";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(18, 106);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(22, 20);
			this.label32.Text = "₪";
			// 
			// lbl_yata
			// 
			this.lbl_yata.Location = new System.Drawing.Point(128, 106);
			this.lbl_yata.Name = "lbl_yata";
			this.lbl_yata.Size = new System.Drawing.Size(110, 20);
			this.lbl_yata.Text = "היטל יאטה";
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(44, 106);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(80, 20);
			this.label89.Text = "0";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(298, 78);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(80, 20);
			this.label62.Text = "0";
			// 
			// label90
			// 
			this.label90.Location = new System.Drawing.Point(382, 78);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(110, 20);
			this.label90.Text = "שער הדולר";
			// 
			// txt_bituach
			// 
			this.txt_bituach.Location = new System.Drawing.Point(44, 22);
			this.txt_bituach.Name = "txt_bituach";
			this.txt_bituach.Size = new System.Drawing.Size(80, 20);
			this.txt_bituach.TabIndex = 33;
			this.txt_bituach.Text = "0";
			this.txt_bituach.Leave += new System.EventHandler(this.txt_bituach_Leave);
			this.txt_bituach.TextChanged += new System.EventHandler(this.txt_bituach_TextChanged);
			this.txt_bituach.TextChanged += new System.EventHandler(this.txt_bituach_TextChanged_1);
			this.txt_bituach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bituach_KeyDown);
			// 
			// txt_katzuv
			// 
			this.txt_katzuv.Location = new System.Drawing.Point(358, 50);
			this.txt_katzuv.Name = "txt_katzuv";
			this.txt_katzuv.Size = new System.Drawing.Size(60, 20);
			this.txt_katzuv.TabIndex = 56;
			this.txt_katzuv.Text = "0";
			this.txt_katzuv.Leave += new System.EventHandler(this.txt_katzuv_Leave);
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(422, 50);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(70, 20);
			this.label57.Text = "מכס קצוב";
			// 
			// label91
			// 
			this.label91.Location = new System.Drawing.Point(332, 50);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(22, 20);
			this.label91.Text = "₪";
			// 
			// rdoOther20
			// 
			this.rdoOther20.Location = new System.Drawing.Point(76, 16);
			this.rdoOther20.Name = "rdoOther20";
			this.rdoOther20.Size = new System.Drawing.Size(62, 20);
			this.rdoOther20.TabIndex = 21;
			this.rdoOther20.Text = "אחר20";
			this.rdoOther20.CheckedChanged += new System.EventHandler(this.rdoOther_CheckedChanged);
			this.rdoOther20.Click += new System.EventHandler(this.rdoOther_Click);
			// 
			// txt_num_boxes
			// 
			this.txt_num_boxes.Location = new System.Drawing.Point(298, 142);
			this.txt_num_boxes.Name = "txt_num_boxes";
			this.txt_num_boxes.Size = new System.Drawing.Size(80, 20);
			this.txt_num_boxes.TabIndex = 16;
			this.txt_num_boxes.Text = "0";
			this.txt_num_boxes.Leave += new System.EventHandler(this.txt_num_boxes_Leave);
			this.txt_num_boxes.Leave += new System.EventHandler(this.txt_num_boxes_Leave_1);
			this.txt_num_boxes.TextChanged += new System.EventHandler(this.txt_num_boxes_TextChanged);
			// 
			// label92
			// 
			this.label92.Location = new System.Drawing.Point(382, 142);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(110, 20);
			this.label92.Text = "כמות מכולות";
			// 
			// label95
			// 
			this.label95.Location = new System.Drawing.Point(382, 74);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(110, 20);
			this.label95.Text = "סה\"כ הובלה";
			// 
			// label94
			// 
			this.label94.Location = new System.Drawing.Point(268, 46);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(110, 20);
			this.label94.Text = "מחיר ליח'";
			// 
			// label93
			// 
			this.label93.Location = new System.Drawing.Point(382, 78);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(110, 20);
			this.label93.Text = "מקדם יבוא";
			// 
			// label96
			// 
			this.label96.Location = new System.Drawing.Point(154, 78);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(110, 20);
			this.label96.Text = "מדד לרשומון";
			// 
			// label109
			// 
			this.label109.Location = new System.Drawing.Point(70, 78);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(80, 20);
			this.label109.Text = "0";
			// 
			// label104
			// 
			this.label104.Location = new System.Drawing.Point(298, 78);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(80, 20);
			this.label104.Text = "0";
			// 
			// txt_price_unit
			// 
			this.txt_price_unit.Location = new System.Drawing.Point(184, 46);
			this.txt_price_unit.Name = "txt_price_unit";
			this.txt_price_unit.Size = new System.Drawing.Size(80, 20);
			this.txt_price_unit.TabIndex = 35;
			this.txt_price_unit.Text = "0";
			this.txt_price_unit.Leave += new System.EventHandler(this.calculateHovala);
			// 
			// txt_cost_international
			// 
			this.txt_cost_international.Location = new System.Drawing.Point(298, 74);
			this.txt_cost_international.Name = "txt_cost_international";
			this.txt_cost_international.Size = new System.Drawing.Size(80, 20);
			this.txt_cost_international.TabIndex = 36;
			this.txt_cost_international.Text = "0";
			this.txt_cost_international.Leave += new System.EventHandler(this.txt_cost_international_Leave);
			this.txt_cost_international.TextChanged += new System.EventHandler(this.txt_cost_international_TextChanged);
			this.txt_cost_international.TextChanged += new System.EventHandler(this.txt_cost_international_TextChanged_1);
			this.txt_cost_international.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cost_international_KeyDown);
			// 
			// lbl_nitul
			// 
			this.lbl_nitul.Location = new System.Drawing.Point(382, 22);
			this.lbl_nitul.Name = "lbl_nitul";
			this.lbl_nitul.Size = new System.Drawing.Size(110, 20);
			this.lbl_nitul.Text = "דמי ניטול";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(272, 22);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(22, 20);
			this.label46.Text = "₪";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(135, 78);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(110, 20);
			this.label47.Text = "סה\"כ הוצאות בחו\"ל";
			// 
			// lbl_total_abroad
			// 
			this.lbl_total_abroad.Location = new System.Drawing.Point(51, 78);
			this.lbl_total_abroad.Name = "lbl_total_abroad";
			this.lbl_total_abroad.Size = new System.Drawing.Size(80, 20);
			this.lbl_total_abroad.Text = "0";
			// 
			// label116
			// 
			this.label116.Location = new System.Drawing.Point(25, 78);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(22, 20);
			this.label116.Text = "₪";
			// 
			// label111
			// 
			this.label111.Location = new System.Drawing.Point(128, 134);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(110, 20);
			this.label111.Text = "סה\"כ הוצאות בארץ";
			// 
			// lbl_total_land
			// 
			this.lbl_total_land.Location = new System.Drawing.Point(44, 134);
			this.lbl_total_land.Name = "lbl_total_land";
			this.lbl_total_land.Size = new System.Drawing.Size(80, 20);
			this.lbl_total_land.Text = "0";
			// 
			// label119
			// 
			this.label119.Location = new System.Drawing.Point(18, 134);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(22, 20);
			this.label119.Text = "₪";
			// 
			// label118
			// 
			this.label118.Location = new System.Drawing.Point(128, 134);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(110, 20);
			this.label118.Text = "סה\"כ שונות";
			// 
			// lbl_total_other
			// 
			this.lbl_total_other.Location = new System.Drawing.Point(44, 134);
			this.lbl_total_other.Name = "lbl_total_other";
			this.lbl_total_other.Size = new System.Drawing.Size(80, 20);
			this.lbl_total_other.Text = "0";
			// 
			// label121
			// 
			this.label121.Location = new System.Drawing.Point(18, 134);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(22, 20);
			this.label121.Text = "₪";
			// 
			// label124
			// 
			this.label124.Location = new System.Drawing.Point(382, 162);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(110, 20);
			this.label124.Text = "סה\"כ מיסים";
			// 
			// lbl_total_misim
			// 
			this.lbl_total_misim.Location = new System.Drawing.Point(298, 162);
			this.lbl_total_misim.Name = "lbl_total_misim";
			this.lbl_total_misim.Size = new System.Drawing.Size(80, 20);
			this.lbl_total_misim.Text = "0";
			// 
			// label122
			// 
			this.label122.Location = new System.Drawing.Point(272, 162);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(22, 20);
			this.label122.Text = "₪";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.lbl_nitul);
			this.groupBox12.Controls.Add(this.txt_nitul);
			this.groupBox12.Controls.Add(this.label46);
			this.groupBox12.Controls.Add(this.label120);
			this.groupBox12.Controls.Add(this.txt_tashtit);
			this.groupBox12.Controls.Add(this.label123);
			this.groupBox12.Controls.Add(this.label125);
			this.groupBox12.Controls.Add(this.txt_hechzer);
			this.groupBox12.Controls.Add(this.label126);
			this.groupBox12.Controls.Add(this.lbl_ratzif);
			this.groupBox12.Controls.Add(this.label61);
			this.groupBox12.Controls.Add(this.label64);
			this.groupBox12.Controls.Add(this.label127);
			this.groupBox12.Controls.Add(this.lbl_total_namal);
			this.groupBox12.Controls.Add(this.label129);
			this.groupBox12.Location = new System.Drawing.Point(10, 408);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(500, 110);
			this.groupBox12.TabIndex = 53;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "אגרות נמל";
			// 
			// label133
			// 
			this.label133.Location = new System.Drawing.Point(902, 40);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(110, 20);
			this.label133.Text = "מספר תיק סוכן";
			// 
			// label120
			// 
			this.label120.Location = new System.Drawing.Point(128, 22);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(110, 20);
			this.label120.Text = "אגרת תשתית";
			// 
			// label123
			// 
			this.label123.Location = new System.Drawing.Point(18, 22);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(22, 20);
			this.label123.Text = "₪";
			// 
			// label125
			// 
			this.label125.Location = new System.Drawing.Point(382, 50);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(110, 20);
			this.label125.Text = "דמי השבה";
			// 
			// label126
			// 
			this.label126.Location = new System.Drawing.Point(272, 50);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(22, 20);
			this.label126.Text = "₪";
			// 
			// label127
			// 
			this.label127.Location = new System.Drawing.Point(382, 78);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(110, 20);
			this.label127.Text = "סה\"כ נמל";
			// 
			// lbl_total_namal
			// 
			this.lbl_total_namal.Location = new System.Drawing.Point(298, 78);
			this.lbl_total_namal.Name = "lbl_total_namal";
			this.lbl_total_namal.Size = new System.Drawing.Size(80, 20);
			this.lbl_total_namal.Text = "0";
			// 
			// label129
			// 
			this.label129.Location = new System.Drawing.Point(272, 78);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(22, 20);
			this.label129.Text = "₪";
			// 
			// rdoOther40
			// 
			this.rdoOther40.Location = new System.Drawing.Point(12, 16);
			this.rdoOther40.Name = "rdoOther40";
			this.rdoOther40.Size = new System.Drawing.Size(62, 20);
			this.rdoOther40.TabIndex = 22;
			this.rdoOther40.Text = "אחר40";
			this.rdoOther40.CheckedChanged += new System.EventHandler(this.rdoOther_CheckedChanged);
			this.rdoOther40.Click += new System.EventHandler(this.rdo40Other_Click);
			// 
			// txt_partial_lcl
			// 
			this.txt_partial_lcl.Location = new System.Drawing.Point(60, 59);
			this.txt_partial_lcl.Name = "txt_partial_lcl";
			this.txt_partial_lcl.Size = new System.Drawing.Size(50, 20);
			this.txt_partial_lcl.TabIndex = 15;
			this.txt_partial_lcl.Text = "0";
			this.txt_partial_lcl.Leave += new System.EventHandler(this.txt_partial_lcl_Leave);
			this.txt_partial_lcl.TextChanged += new System.EventHandler(this.txt_partial_lcl_TextChanged);
			// 
			// label128
			// 
			this.label128.Location = new System.Drawing.Point(114, 59);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(110, 20);
			this.label128.Text = "חלק ממכולה";
			// 
			// label130
			// 
			this.label130.Location = new System.Drawing.Point(34, 59);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(22, 20);
			this.label130.Text = "%";
			// 
			// txt_tubin_units
			// 
			this.txt_tubin_units.Location = new System.Drawing.Point(80, 78);
			this.txt_tubin_units.Name = "txt_tubin_units";
			this.txt_tubin_units.Size = new System.Drawing.Size(80, 20);
			this.txt_tubin_units.TabIndex = 30;
			this.txt_tubin_units.Text = "0";
			this.txt_tubin_units.Leave += new System.EventHandler(this.txt_tubin_units_Leave);
			// 
			// label131
			// 
			this.label131.Location = new System.Drawing.Point(164, 78);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(110, 20);
			this.label131.Text = "כמות יחידות";
			// 
			// txt_katzuv_aly
			// 
			this.txt_katzuv_aly.Location = new System.Drawing.Point(116, 50);
			this.txt_katzuv_aly.Name = "txt_katzuv_aly";
			this.txt_katzuv_aly.Size = new System.Drawing.Size(60, 20);
			this.txt_katzuv_aly.TabIndex = 58;
			this.txt_katzuv_aly.Text = "0";
			this.txt_katzuv_aly.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label134
			// 
			this.label134.Location = new System.Drawing.Point(180, 50);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(35, 20);
			this.label134.Text = "אל\"י";
			// 
			// txt_katzuv_alp
			// 
			this.txt_katzuv_alp.Location = new System.Drawing.Point(219, 50);
			this.txt_katzuv_alp.Name = "txt_katzuv_alp";
			this.txt_katzuv_alp.Size = new System.Drawing.Size(60, 20);
			this.txt_katzuv_alp.TabIndex = 57;
			this.txt_katzuv_alp.Text = "0";
			this.txt_katzuv_alp.Leave += new System.EventHandler(this.calculateAll);
			// 
			// label132
			// 
			this.label132.Location = new System.Drawing.Point(283, 50);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(35, 20);
			this.label132.Text = "אל\"פ";
			// 
			// txt_ID
			// 
			this.txt_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_ID.Location = new System.Drawing.Point(398, 40);
			this.txt_ID.Name = "txt_ID";
			this.txt_ID.Size = new System.Drawing.Size(80, 20);
			this.txt_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ID_KeyDown);
			// 
			// txt_orderNum
			// 
			this.txt_orderNum.Location = new System.Drawing.Point(608, 40);
			this.txt_orderNum.Name = "txt_orderNum";
			this.txt_orderNum.Size = new System.Drawing.Size(80, 20);
			this.txt_orderNum.TabIndex = 1;
			// 
			// label135
			// 
			this.label135.Location = new System.Drawing.Point(692, 40);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(110, 20);
			this.label135.Text = "מספר הזמנה";
			// 
			// txt_hechzer
			// 
			this.txt_hechzer.Location = new System.Drawing.Point(298, 50);
			this.txt_hechzer.Name = "txt_hechzer";
			this.txt_hechzer.Size = new System.Drawing.Size(80, 20);
			this.txt_hechzer.Text = "0";
			// 
			// txt_tashtit
			// 
			this.txt_tashtit.Location = new System.Drawing.Point(44, 22);
			this.txt_tashtit.Name = "txt_tashtit";
			this.txt_tashtit.Size = new System.Drawing.Size(80, 20);
			this.txt_tashtit.Text = "0";
			// 
			// txt_nitul
			// 
			this.txt_nitul.Location = new System.Drawing.Point(298, 22);
			this.txt_nitul.Name = "txt_nitul";
			this.txt_nitul.Size = new System.Drawing.Size(80, 20);
			this.txt_nitul.Text = "0";
			this.txt_nitul.EnabledChanged += new System.EventHandler(this.txt_nitul_EnabledChanged);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(572, 8);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(130, 26);
			this.button4.TabIndex = 78;
			this.button4.Text = "עלות אלטרנטיבית";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// file_details
			// 
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label133);
			this.Controls.Add(this.txt_fileNum);
			this.Controls.Add(this.label135);
			this.Controls.Add(this.txt_orderNum);
			this.Controls.Add(this.label117);
			this.Controls.Add(this.txt_ID);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox12);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.panel1);
			this.Name = "file_details";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(1030, 986);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBoxes.ResumeLayout(false);
			this.groupBoxes.PerformLayout();
			this.groupCountType.ResumeLayout(false);
			this.groupCountType.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Starts as false, like every bool field, until something in the class sets it.
		/// </summary>
		private bool _ismmn;

		/// <summary>
		/// Owned by this control and released in Dispose. Anything added to this container is
		/// released together with the control.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.TextBox txt_suppName;

		private System.Windows.Forms.TextBox txt_suppID;

		private System.Windows.Forms.TextBox txt_Incoterms_ID;

		private System.Windows.Forms.TextBox txt_Incoterms_Name;

		private System.Windows.Forms.TextBox txt_pCond_ID;

		private System.Windows.Forms.TextBox txt_PCond_Name;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.GroupBox groupBox4;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Label label10;

		private System.Windows.Forms.TextBox txtvolume;

		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.TextBox txt_weight;

		private System.Windows.Forms.Label label12;

		private System.Windows.Forms.Label lbl_kg;

		private System.Windows.Forms.GroupBox groupBox5;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.Label label14;

		private System.Windows.Forms.TextBox txt_currency_ID;

		private System.Windows.Forms.TextBox txt_currency_Name;

		private System.Windows.Forms.Label label15;

		private System.Windows.Forms.Label label16;

		private System.Windows.Forms.Label label17;

		private System.Windows.Forms.Label label22;

		private System.Windows.Forms.Label label23;

		private System.Windows.Forms.Label label20;

		private System.Windows.Forms.Label label21;

		private System.Windows.Forms.GroupBox groupBox6;

		private System.Windows.Forms.Label label26;

		private System.Windows.Forms.Label label27;

		private System.Windows.Forms.Label label28;

		private System.Windows.Forms.Label label29;

		private System.Windows.Forms.Label label30;

		private System.Windows.Forms.Label label25;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.Label label18;

		private System.Windows.Forms.TextBox txt_cost_fuel;

		private System.Windows.Forms.TextBox txt_security_cost;

		private System.Windows.Forms.Label label19;

		private System.Windows.Forms.Label label24;

		private System.Windows.Forms.TextBox txt_other_abroad;

		private System.Windows.Forms.Label label34;

		private System.Windows.Forms.Label label33;

		private System.Windows.Forms.Label lbl_cur_delivery_a;

		private System.Windows.Forms.TextBox txt_Land_Abroad_Cost;

		private System.Windows.Forms.Label lbl_delivery_a;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.GroupBox groupBox3;

		private System.Windows.Forms.Label label45;

		private System.Windows.Forms.Label label35;

		private System.Windows.Forms.Label label36;

		private System.Windows.Forms.Label label37;

		private System.Windows.Forms.Label label38;

		private System.Windows.Forms.TextBox txt_other_country_cost;

		private System.Windows.Forms.Label label39;

		private System.Windows.Forms.Label label40;

		private System.Windows.Forms.TextBox txt_bank_cost;

		private System.Windows.Forms.TextBox txt_customs_cost;

		private System.Windows.Forms.Label label41;

		private System.Windows.Forms.Label label42;

		private System.Windows.Forms.TextBox txt_standards;

		private System.Windows.Forms.Label label43;

		private System.Windows.Forms.Label label44;

		private System.Windows.Forms.TextBox txt_physical_check;

		private System.Windows.Forms.Label label48;

		private System.Windows.Forms.Label label49;

		private System.Windows.Forms.TextBox txt_transport;

		private System.Windows.Forms.Label label50;

		private System.Windows.Forms.Label label51;

		private System.Windows.Forms.GroupBox groupBox7;

		private System.Windows.Forms.Label label52;

		private System.Windows.Forms.Label label53;

		private System.Windows.Forms.TextBox txt_Premium;

		private System.Windows.Forms.Label label54;

		private System.Windows.Forms.Label label55;

		private System.Windows.Forms.Label label56;

		private System.Windows.Forms.GroupBox groupBox8;

		private System.Windows.Forms.Label lbl_sp;

		private System.Windows.Forms.Label lbl_ratzif;

		private System.Windows.Forms.Label label63;

		private System.Windows.Forms.Label label61;

		private System.Windows.Forms.Label label64;

		private System.Windows.Forms.TextBox txt_sp;

		private System.Windows.Forms.Label label65;

		private System.Windows.Forms.Label label58;

		private System.Windows.Forms.Label label60;

		private System.Windows.Forms.Label label66;

		private System.Windows.Forms.Label label67;

		private System.Windows.Forms.TextBox txt_customs;

		private System.Windows.Forms.Label label68;

		private System.Windows.Forms.Label label69;

		private System.Windows.Forms.Label label70;

		private System.Windows.Forms.Label label71;

		private System.Windows.Forms.Label label72;

		private System.Windows.Forms.TextBox txt_maam;

		private System.Windows.Forms.Label label73;

		private System.Windows.Forms.Label label74;

		private System.Windows.Forms.Label label75;

		private System.Windows.Forms.Label label76;

		private System.Windows.Forms.Label label77;

		private System.Windows.Forms.TextBox txt_tma;

		private System.Windows.Forms.Label label78;

		private System.Windows.Forms.Label label82;

		private System.Windows.Forms.TextBox txt_buyP;

		private System.Windows.Forms.Label label83;

		private System.Windows.Forms.Label label84;

		private System.Windows.Forms.Label label85;

		private System.Windows.Forms.Label label86;

		private System.Windows.Forms.GroupBox groupBox9;

		private System.Windows.Forms.TextBox txt_security;

		private System.Windows.Forms.Label label110;

		private System.Windows.Forms.Label label112;

		private System.Windows.Forms.Label label113;

		private System.Windows.Forms.Label label114;

		private System.Windows.Forms.Label label115;

		private System.Windows.Forms.TextBox txt_computer;

		private System.Windows.Forms.TextBox txt_supervision;

		private System.Windows.Forms.Label label105;

		private System.Windows.Forms.Label label106;

		private System.Windows.Forms.TextBox txt_other;

		private System.Windows.Forms.Label label107;

		private System.Windows.Forms.Label label108;

		private System.Windows.Forms.TextBox txt_collection;

		private System.Windows.Forms.Label label87;

		private System.Windows.Forms.Label lbl_collection;

		private System.Windows.Forms.TextBox txt_density;

		private System.Windows.Forms.Label lbl_density_cur;

		private System.Windows.Forms.Label lbl_density;

		private System.Windows.Forms.TextBox txt_computing;

		private System.Windows.Forms.Label lbl_computing_cur;

		private System.Windows.Forms.Label lbl_computing;

		private System.Windows.Forms.TextBox txt_terminal;

		private System.Windows.Forms.Label lbl_terminal_cur;

		private System.Windows.Forms.Label lbl_terminal;

		private System.Windows.Forms.TextBox txt_communication;

		private System.Windows.Forms.Label lbl_communication_cur;

		private System.Windows.Forms.Label lbl_communication;

		private System.Windows.Forms.GroupBox groupBox10;

		private System.Windows.Forms.Label label102;

		private System.Windows.Forms.Label label97;

		private System.Windows.Forms.Label label99;

		private System.Windows.Forms.Label label98;

		private System.Windows.Forms.Label label100;

		private System.Windows.Forms.Label label103;

		private System.Windows.Forms.Label label101;

		private System.Windows.Forms.GroupBox groupBox11;

		private System.Windows.Forms.Label label117;

		/// <summary>
		/// Radio buttons uncheck each other only when they share the same parent container. Moving
		/// one of these into a different group box or panel takes it out of that exclusive set.
		/// </summary>
		private System.Windows.Forms.RadioButton rdo40HC;

		private System.Windows.Forms.RadioButton rdo40F;

		private System.Windows.Forms.RadioButton rdo20F;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.RadioButton rdoLCL;

		private System.Windows.Forms.RadioButton rdoFCL;

		private System.Windows.Forms.TextBox txt_AO_ID;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.TextBox txt_AO_Name;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.TextBox txt_commision_bank;

		private System.Windows.Forms.TextBox txt_tubin;

		private System.Windows.Forms.Button button1;

		private System.Windows.Forms.GroupBox groupCountType;

		private System.Windows.Forms.GroupBox groupBoxes;

		private System.Windows.Forms.TextBox txt_delivery;

		private System.Windows.Forms.Label lbl_delivery;

		private System.Windows.Forms.Button button2;

		private System.Windows.Forms.Button button3;

		private System.Windows.Forms.TextBox txt_thc_i;

		private System.Windows.Forms.Label label59;

		private System.Windows.Forms.Label lbl_THC_I;

		private System.Windows.Forms.TextBox txt_thc_a;

		private System.Windows.Forms.Label label88;

		private System.Windows.Forms.Label lbl_THC_a;

		private System.Windows.Forms.TextBox txt_fileNum;

		private System.Windows.Forms.Label label31;

		private System.Windows.Forms.Label label32;

		private System.Windows.Forms.Label lbl_yata;

		private System.Windows.Forms.Label label89;

		private System.Windows.Forms.Label label62;

		private System.Windows.Forms.Label label90;

		private System.Windows.Forms.TextBox txt_bituach;

		private System.Windows.Forms.TextBox txt_katzuv;

		private System.Windows.Forms.Label label57;

		private System.Windows.Forms.Label label91;

		private System.Windows.Forms.RadioButton rdoOther20;

		private System.Windows.Forms.TextBox txt_num_boxes;

		private System.Windows.Forms.Label label92;

		private System.Windows.Forms.Label label95;

		private System.Windows.Forms.Label label94;

		private System.Windows.Forms.Label label93;

		private System.Windows.Forms.Label label96;

		private System.Windows.Forms.Label label109;

		private System.Windows.Forms.Label label104;

		private System.Windows.Forms.TextBox txt_price_unit;

		private System.Windows.Forms.TextBox txt_cost_international;

		private System.Windows.Forms.Label lbl_nitul;

		private System.Windows.Forms.Label label46;

		private System.Windows.Forms.Label label47;

		private System.Windows.Forms.Label lbl_total_abroad;

		private System.Windows.Forms.Label label116;

		private System.Windows.Forms.Label label111;

		private System.Windows.Forms.Label lbl_total_land;

		private System.Windows.Forms.Label label119;

		private System.Windows.Forms.Label label118;

		private System.Windows.Forms.Label lbl_total_other;

		private System.Windows.Forms.Label label121;

		private System.Windows.Forms.Label label124;

		private System.Windows.Forms.Label lbl_total_misim;

		private System.Windows.Forms.Label label122;

		private System.Windows.Forms.GroupBox groupBox12;

		private System.Windows.Forms.Label label133;

		private System.Windows.Forms.Label label120;

		private System.Windows.Forms.Label label123;

		private System.Windows.Forms.Label label125;

		private System.Windows.Forms.Label label126;

		private System.Windows.Forms.Label label127;

		private System.Windows.Forms.Label lbl_total_namal;

		private System.Windows.Forms.Label label129;

		private System.Windows.Forms.RadioButton rdoOther40;

		private System.Windows.Forms.TextBox txt_partial_lcl;

		private System.Windows.Forms.Label label128;

		private System.Windows.Forms.Label label130;

		private System.Windows.Forms.TextBox txt_tubin_units;

		private System.Windows.Forms.Label label131;

		private System.Windows.Forms.TextBox txt_katzuv_aly;

		private System.Windows.Forms.Label label134;

		private System.Windows.Forms.TextBox txt_katzuv_alp;

		private System.Windows.Forms.Label label132;

		/// <summary>
		/// Declared as a Label even though it is named like a text box, so it shows text but the
		/// user cannot edit it. The same holds for txt_hechzer, txt_tashtit and txt_nitul below.
		/// Code that treats them as TextBox members will not compile.
		/// </summary>
		private System.Windows.Forms.Label txt_ID;

		private System.Windows.Forms.TextBox txt_orderNum;

		private System.Windows.Forms.Label label135;

		private System.Windows.Forms.Label txt_hechzer;

		private System.Windows.Forms.Label txt_tashtit;

		private System.Windows.Forms.Label txt_nitul;

		private System.Windows.Forms.Button button4;

		/// <summary>
		/// Holds null until assigned, so any read before that sees null.
		/// </summary>
		private System.Data.DataRow drSupp;

		/// <summary>
		/// Starts as false until set, so code that reads it before any assignment takes the path
		/// for false.
		/// </summary>
		private bool _loadFromDB;
	}
}
