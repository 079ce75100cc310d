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
