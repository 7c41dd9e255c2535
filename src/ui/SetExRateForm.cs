/*
 * A fixed-size dialog shows and edits twenty exchange rates, one text box per currency code, in a
 * two-column table. The constructor gathers the boxes into an array, and its index order, USD
 * through THB, is the order used by every rate array and rate file here. setExRate fills the boxes
 * from doubles, updateExRate writes their text to CrExRate.crf, and Reset reloads them from
 * DfExRate.crf. A key handler shared by all boxes rebuilds the text itself so only a decimal
 * number can be entered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using calvovio.model.mode;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace calvovio.ui
{
	public class SetExRateForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Index 0 to 9 are the left column top to bottom and 10 to 19 the right column, matching
		/// the line order of both rate files.
		/// </summary>
		private System.Windows.Forms.TextBox[] textBoxCurrency;
		private System.Windows.Forms.TableLayoutPanel tlpMiddleSetExRate;
		private System.Windows.Forms.Label lblTHB;
		private System.Windows.Forms.Label lblARS;
		private System.Windows.Forms.Label lblRUB;
		private System.Windows.Forms.Label lblCZK;
		private System.Windows.Forms.Label lblKRW;
		private System.Windows.Forms.Label lblUSD;
		private System.Windows.Forms.Label lblEUR;
		private System.Windows.Forms.Label lblGBP;
		private System.Windows.Forms.Label lblCNY;
		private System.Windows.Forms.Label lblCAD;
		private System.Windows.Forms.Label lblJPY;
		private System.Windows.Forms.Label lblAUD;
		private System.Windows.Forms.Label lblCHF;
		private System.Windows.Forms.Label lblHKD;
		private System.Windows.Forms.Label lblNZD;
		private System.Windows.Forms.Label lblMXN;
		private System.Windows.Forms.Label lblBRL;
		private System.Windows.Forms.Label lblINR;
		private System.Windows.Forms.Label lblZAR;
		private System.Windows.Forms.Label lblSGD;
		private System.Windows.Forms.TextBox textBoxUSD;
		private System.Windows.Forms.TextBox textBoxEUR;
		private System.Windows.Forms.TextBox textBoxGBP;
		private System.Windows.Forms.TextBox textBoxCNY;
		private System.Windows.Forms.TextBox textBoxCAD;
		private System.Windows.Forms.TextBox textBoxJPY;
		private System.Windows.Forms.TextBox textBoxAUD;
		private System.Windows.Forms.TextBox textBoxCHF;
		private System.Windows.Forms.TextBox textBoxHKD;
		private System.Windows.Forms.TextBox textBoxNZD;
		private System.Windows.Forms.TextBox textBoxMXN;
		private System.Windows.Forms.TextBox textBoxBRL;
		private System.Windows.Forms.TextBox textBoxINR;
		private System.Windows.Forms.TextBox textBoxZAR;
		private System.Windows.Forms.TextBox textBoxSGD;
		private System.Windows.Forms.TextBox textBoxKRW;
		private System.Windows.Forms.TextBox textBoxCZK;
		private System.Windows.Forms.TextBox textBoxRUB;
		private System.Windows.Forms.TextBox textBoxARS;
		private System.Windows.Forms.TextBox textBoxTHB;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tlpTopSetExRate;
		private System.Windows.Forms.Label lblFirstCurrency;
		private System.Windows.Forms.Label lblSecondCurrency;
		private System.Windows.Forms.Label lblFirstExRate;
		private System.Windows.Forms.Label lblSecondExRate;
		private System.Windows.Forms.TableLayoutPanel tlpBottomSetExRate;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnReset;
		/// <summary>
		/// Static, so the defaults last loaded by Reset are shared by every instance of the form.
		/// </summary>
		private static System.Double[] exRate;

		public SetExRateForm()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// Must run after InitializeComponent, which creates the boxes; run earlier, the array
			// would hold nulls and attaching the key handler would throw.
			initializeMapCurrency();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[JavaFlags(4)]
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(calvovio.ui.SetExRateForm));
			this.tlpMiddleSetExRate = new System.Windows.Forms.TableLayoutPanel();
			this.lblTHB = new System.Windows.Forms.Label();
			this.lblARS = new System.Windows.Forms.Label();
			this.lblJPY = new System.Windows.Forms.Label();
			this.lblUSD = new System.Windows.Forms.Label();
			this.lblRUB = new System.Windows.Forms.Label();
			this.lblCZK = new System.Windows.Forms.Label();
			this.lblMXN = new System.Windows.Forms.Label();
			this.lblKRW = new System.Windows.Forms.Label();
			this.lblSGD = new System.Windows.Forms.Label();
			this.lblZAR = new System.Windows.Forms.Label();
			this.lblINR = new System.Windows.Forms.Label();
			this.lblBRL = new System.Windows.Forms.Label();
			this.lblEUR = new System.Windows.Forms.Label();
			this.lblGBP = new System.Windows.Forms.Label();
			this.lblCNY = new System.Windows.Forms.Label();
			this.lblCAD = new System.Windows.Forms.Label();
			this.lblAUD = new System.Windows.Forms.Label();
			this.lblCHF = new System.Windows.Forms.Label();
			this.lblHKD = new System.Windows.Forms.Label();
			this.lblNZD = new System.Windows.Forms.Label();
			this.textBoxUSD = new System.Windows.Forms.TextBox();
			this.textBoxEUR = new System.Windows.Forms.TextBox();
			this.textBoxGBP = new System.Windows.Forms.TextBox();
			this.textBoxCNY = new System.Windows.Forms.TextBox();
			this.textBoxCAD = new System.Windows.Forms.TextBox();
			this.textBoxJPY = new System.Windows.Forms.TextBox();
			this.textBoxAUD = new System.Windows.Forms.TextBox();
			this.textBoxCHF = new System.Windows.Forms.TextBox();
			this.textBoxHKD = new System.Windows.Forms.TextBox();
			this.textBoxNZD = new System.Windows.Forms.TextBox();
			this.textBoxMXN = new System.Windows.Forms.TextBox();
			this.textBoxBRL = new System.Windows.Forms.TextBox();
			this.textBoxINR = new System.Windows.Forms.TextBox();
			this.textBoxZAR = new System.Windows.Forms.TextBox();
			this.textBoxSGD = new System.Windows.Forms.TextBox();
			this.textBoxKRW = new System.Windows.Forms.TextBox();
			this.textBoxCZK = new System.Windows.Forms.TextBox();
			this.textBoxRUB = new System.Windows.Forms.TextBox();
			this.textBoxARS = new System.Windows.Forms.TextBox();
			this.textBoxTHB = new System.Windows.Forms.TextBox();
			this.tlpTopSetExRate = new System.Windows.Forms.TableLayoutPanel();
			this.lblFirstExRate = new System.Windows.Forms.Label();
			this.lblFirstCurrency = new System.Windows.Forms.Label();
			this.lblSecondCurrency = new System.Windows.Forms.Label();
			this.lblSecondExRate = new System.Windows.Forms.Label();
			this.tlpBottomSetExRate = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.tlpMiddleSetExRate.SuspendLayout();
			this.tlpTopSetExRate.SuspendLayout();
			this.tlpBottomSetExRate.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpMiddleSetExRate
			// 
			this.tlpMiddleSetExRate.ColumnCount = 5;
			this.tlpMiddleSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpMiddleSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlpMiddleSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlpMiddleSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpMiddleSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlpMiddleSetExRate.Controls.Add(this.lblTHB, 3, 9);
			this.tlpMiddleSetExRate.Controls.Add(this.lblARS, 3, 8);
			this.tlpMiddleSetExRate.Controls.Add(this.lblJPY, 0, 5);
			this.tlpMiddleSetExRate.Controls.Add(this.lblUSD, 0, 0);
			this.tlpMiddleSetExRate.Controls.Add(this.lblRUB, 3, 7);
			this.tlpMiddleSetExRate.Controls.Add(this.lblCZK, 3, 6);
			this.tlpMiddleSetExRate.Controls.Add(this.lblMXN, 3, 0);
			this.tlpMiddleSetExRate.Controls.Add(this.lblKRW, 3, 5);
			this.tlpMiddleSetExRate.Controls.Add(this.lblSGD, 3, 4);
			this.tlpMiddleSetExRate.Controls.Add(this.lblZAR, 3, 3);
			this.tlpMiddleSetExRate.Controls.Add(this.lblINR, 3, 2);
			this.tlpMiddleSetExRate.Controls.Add(this.lblBRL, 3, 1);
			this.tlpMiddleSetExRate.Controls.Add(this.lblEUR, 0, 1);
			this.tlpMiddleSetExRate.Controls.Add(this.lblGBP, 0, 2);
			this.tlpMiddleSetExRate.Controls.Add(this.lblCNY, 0, 3);
			this.tlpMiddleSetExRate.Controls.Add(this.lblCAD, 0, 4);
			this.tlpMiddleSetExRate.Controls.Add(this.lblAUD, 0, 6);
			this.tlpMiddleSetExRate.Controls.Add(this.lblCHF, 0, 7);
			this.tlpMiddleSetExRate.Controls.Add(this.lblHKD, 0, 8);
			this.tlpMiddleSetExRate.Controls.Add(this.lblNZD, 0, 9);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxUSD, 1, 0);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxEUR, 1, 1);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxGBP, 1, 2);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxCNY, 1, 3);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxCAD, 1, 4);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxJPY, 1, 5);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxAUD, 1, 6);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxCHF, 1, 7);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxHKD, 1, 8);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxNZD, 1, 9);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxMXN, 4, 0);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxBRL, 4, 1);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxINR, 4, 2);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxZAR, 4, 3);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxSGD, 4, 4);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxKRW, 4, 5);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxCZK, 4, 6);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxRUB, 4, 7);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxARS, 4, 8);
			this.tlpMiddleSetExRate.Controls.Add(this.textBoxTHB, 4, 9);
			this.tlpMiddleSetExRate.Location = new System.Drawing.Point(24, 72);
			this.tlpMiddleSetExRate.Name = "tlpMiddleSetExRate";
			this.tlpMiddleSetExRate.RowCount = 10;
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpMiddleSetExRate.Size = new System.Drawing.Size(600, 600);
			this.tlpMiddleSetExRate.TabIndex = 1;
			// 
			// lblTHB
			// 
			this.lblTHB.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTHB.AutoSize = true;
			this.lblTHB.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblTHB.Location = new System.Drawing.Point(335, 561);
			this.lblTHB.Name = "lblTHB";
			this.lblTHB.Size = new System.Drawing.Size(34, 18);
			this.lblTHB.TabIndex = 0;
			this.lblTHB.Text = "THB";
			// 
			// lblARS
			// 
			this.lblARS.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblARS.AutoSize = true;
			this.lblARS.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblARS.Location = new System.Drawing.Point(335, 501);
			this.lblARS.Name = "lblARS";
			this.lblARS.Size = new System.Drawing.Size(34, 18);
			this.lblARS.TabIndex = 0;
			this.lblARS.Text = "ARS";
			// 
			// lblJPY
			// 
			this.lblJPY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblJPY.AutoSize = true;
			this.lblJPY.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblJPY.Location = new System.Drawing.Point(23, 321);
			this.lblJPY.Name = "lblJPY";
			this.lblJPY.Size = new System.Drawing.Size(29, 18);
			this.lblJPY.TabIndex = 0;
			this.lblJPY.Text = "JPY";
			// 
			// lblUSD
			// 
			this.lblUSD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblUSD.AutoSize = true;
			this.lblUSD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblUSD.Location = new System.Drawing.Point(19, 21);
			this.lblUSD.Name = "lblUSD";
			this.lblUSD.Size = new System.Drawing.Size(36, 18);
			this.lblUSD.TabIndex = 0;
			this.lblUSD.Text = "USD";
			// 
			// lblRUB
			// 
			this.lblRUB.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblRUB.AutoSize = true;
			this.lblRUB.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblRUB.Location = new System.Drawing.Point(335, 441);
			this.lblRUB.Name = "lblRUB";
			this.lblRUB.Size = new System.Drawing.Size(35, 18);
			this.lblRUB.TabIndex = 0;
			this.lblRUB.Text = "RUB";
			// 
			// lblCZK
			// 
			this.lblCZK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCZK.AutoSize = true;
			this.lblCZK.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblCZK.Location = new System.Drawing.Point(335, 381);
			this.lblCZK.Name = "lblCZK";
			this.lblCZK.Size = new System.Drawing.Size(35, 18);
			this.lblCZK.TabIndex = 0;
			this.lblCZK.Text = "CZK";
			// 
			// lblMXN
			// 
			this.lblMXN.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblMXN.AutoSize = true;
			this.lblMXN.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblMXN.Location = new System.Drawing.Point(333, 21);
			this.lblMXN.Name = "lblMXN";
			this.lblMXN.Size = new System.Drawing.Size(38, 18);
			this.lblMXN.TabIndex = 0;
			this.lblMXN.Text = "MXN";
			// 
			// lblKRW
			// 
			this.lblKRW.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblKRW.AutoSize = true;
			this.lblKRW.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblKRW.Location = new System.Drawing.Point(333, 321);
			this.lblKRW.Name = "lblKRW";
			this.lblKRW.Size = new System.Drawing.Size(39, 18);
			this.lblKRW.TabIndex = 0;
			this.lblKRW.Text = "KRW";
			// 
			// lblSGD
			// 
			this.lblSGD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSGD.AutoSize = true;
			this.lblSGD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblSGD.Location = new System.Drawing.Point(334, 261);
			this.lblSGD.Name = "lblSGD";
			this.lblSGD.Size = new System.Drawing.Size(37, 18);
			this.lblSGD.TabIndex = 0;
			this.lblSGD.Text = "SGD";
			// 
			// lblZAR
			// 
			this.lblZAR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblZAR.AutoSize = true;
			this.lblZAR.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblZAR.Location = new System.Drawing.Point(335, 201);
			this.lblZAR.Name = "lblZAR";
			this.lblZAR.Size = new System.Drawing.Size(34, 18);
			this.lblZAR.TabIndex = 0;
			this.lblZAR.Text = "ZAR";
			// 
			// lblINR
			// 
			this.lblINR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblINR.AutoSize = true;
			this.lblINR.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblINR.Location = new System.Drawing.Point(337, 141);
			this.lblINR.Name = "lblINR";
			this.lblINR.Size = new System.Drawing.Size(30, 18);
			this.lblINR.TabIndex = 0;
			this.lblINR.Text = "INR";
			// 
			// lblBRL
			// 
			this.lblBRL.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblBRL.AutoSize = true;
			this.lblBRL.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblBRL.Location = new System.Drawing.Point(336, 81);
			this.lblBRL.Name = "lblBRL";
			this.lblBRL.Size = new System.Drawing.Size(32, 18);
			this.lblBRL.TabIndex = 0;
			this.lblBRL.Text = "BRL";
			// 
			// lblEUR
			// 
			this.lblEUR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblEUR.AutoSize = true;
			this.lblEUR.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblEUR.Location = new System.Drawing.Point(20, 81);
			this.lblEUR.Name = "lblEUR";
			this.lblEUR.Size = new System.Drawing.Size(34, 18);
			this.lblEUR.TabIndex = 0;
			this.lblEUR.Text = "EUR";
			// 
			// lblGBP
			// 
			this.lblGBP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblGBP.AutoSize = true;
			this.lblGBP.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblGBP.Location = new System.Drawing.Point(20, 141);
			this.lblGBP.Name = "lblGBP";
			this.lblGBP.Size = new System.Drawing.Size(35, 18);
			this.lblGBP.TabIndex = 0;
			this.lblGBP.Text = "GBP";
			// 
			// lblCNY
			// 
			this.lblCNY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCNY.AutoSize = true;
			this.lblCNY.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblCNY.Location = new System.Drawing.Point(20, 201);
			this.lblCNY.Name = "lblCNY";
			this.lblCNY.Size = new System.Drawing.Size(35, 18);
			this.lblCNY.TabIndex = 0;
			this.lblCNY.Text = "CNY";
			// 
			// lblCAD
			// 
			this.lblCAD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCAD.AutoSize = true;
			this.lblCAD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblCAD.Location = new System.Drawing.Point(19, 261);
			this.lblCAD.Name = "lblCAD";
			this.lblCAD.Size = new System.Drawing.Size(36, 18);
			this.lblCAD.TabIndex = 0;
			this.lblCAD.Text = "CAD";
			// 
			// lblAUD
			// 
			this.lblAUD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblAUD.AutoSize = true;
			this.lblAUD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblAUD.Location = new System.Drawing.Point(19, 381);
			this.lblAUD.Name = "lblAUD";
			this.lblAUD.Size = new System.Drawing.Size(36, 18);
			this.lblAUD.TabIndex = 0;
			this.lblAUD.Text = "AUD";
			// 
			// lblCHF
			// 
			this.lblCHF.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCHF.AutoSize = true;
			this.lblCHF.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblCHF.Location = new System.Drawing.Point(20, 441);
			this.lblCHF.Name = "lblCHF";
			this.lblCHF.Size = new System.Drawing.Size(35, 18);
			this.lblCHF.TabIndex = 0;
			this.lblCHF.Text = "CHF";
			// 
			// lblHKD
			// 
			this.lblHKD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHKD.AutoSize = true;
			this.lblHKD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblHKD.Location = new System.Drawing.Point(19, 501);
			this.lblHKD.Name = "lblHKD";
			this.lblHKD.Size = new System.Drawing.Size(36, 18);
			this.lblHKD.TabIndex = 0;
			this.lblHKD.Text = "HKD";
			// 
			// lblNZD
			// 
			this.lblNZD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblNZD.AutoSize = true;
			this.lblNZD.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblNZD.Location = new System.Drawing.Point(19, 561);
			this.lblNZD.Name = "lblNZD";
			this.lblNZD.Size = new System.Drawing.Size(36, 18);
			this.lblNZD.TabIndex = 0;
			this.lblNZD.Text = "NZD";
			// 
			// textBoxUSD
			// 
			this.textBoxUSD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxUSD.Location = new System.Drawing.Point(90, 17);
			this.textBoxUSD.MaxLength = 16;
			this.textBoxUSD.Name = "textBoxUSD";
			this.textBoxUSD.Size = new System.Drawing.Size(180, 26);
			this.textBoxUSD.TabIndex = 0;
			// 
			// textBoxEUR
			// 
			this.textBoxEUR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxEUR.Location = new System.Drawing.Point(90, 77);
			this.textBoxEUR.MaxLength = 16;
			this.textBoxEUR.Name = "textBoxEUR";
			this.textBoxEUR.Size = new System.Drawing.Size(180, 26);
			this.textBoxEUR.TabIndex = 1;
			// 
			// textBoxGBP
			// 
			this.textBoxGBP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxGBP.Location = new System.Drawing.Point(90, 137);
			this.textBoxGBP.MaxLength = 16;
			this.textBoxGBP.Name = "textBoxGBP";
			this.textBoxGBP.Size = new System.Drawing.Size(180, 26);
			this.textBoxGBP.TabIndex = 2;
			// 
			// textBoxCNY
			// 
			this.textBoxCNY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxCNY.Location = new System.Drawing.Point(90, 197);
			this.textBoxCNY.MaxLength = 16;
			this.textBoxCNY.Name = "textBoxCNY";
			this.textBoxCNY.Size = new System.Drawing.Size(180, 26);
			this.textBoxCNY.TabIndex = 3;
			// 
			// textBoxCAD
			// 
			this.textBoxCAD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxCAD.Location = new System.Drawing.Point(90, 257);
			this.textBoxCAD.MaxLength = 16;
			this.textBoxCAD.Name = "textBoxCAD";
			this.textBoxCAD.Size = new System.Drawing.Size(180, 26);
			this.textBoxCAD.TabIndex = 4;
			// 
			// textBoxJPY
			// 
			this.textBoxJPY.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxJPY.Location = new System.Drawing.Point(90, 317);
			this.textBoxJPY.MaxLength = 16;
			this.textBoxJPY.Name = "textBoxJPY";
			this.textBoxJPY.Size = new System.Drawing.Size(180, 26);
			this.textBoxJPY.TabIndex = 5;
			// 
			// textBoxAUD
			// 
			this.textBoxAUD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxAUD.Location = new System.Drawing.Point(90, 377);
			this.textBoxAUD.MaxLength = 16;
			this.textBoxAUD.Name = "textBoxAUD";
			this.textBoxAUD.Size = new System.Drawing.Size(180, 26);
			this.textBoxAUD.TabIndex = 6;
			// 
			// textBoxCHF
			// 
			this.textBoxCHF.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxCHF.Location = new System.Drawing.Point(90, 437);
			this.textBoxCHF.MaxLength = 16;
			this.textBoxCHF.Name = "textBoxCHF";
			this.textBoxCHF.Size = new System.Drawing.Size(180, 26);
			this.textBoxCHF.TabIndex = 7;
			// 
			// textBoxHKD
			// 
			this.textBoxHKD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxHKD.Location = new System.Drawing.Point(90, 497);
			this.textBoxHKD.MaxLength = 16;
			this.textBoxHKD.Name = "textBoxHKD";
			this.textBoxHKD.Size = new System.Drawing.Size(180, 26);
			this.textBoxHKD.TabIndex = 8;
			// 
			// textBoxNZD
			// 
			this.textBoxNZD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxNZD.Location = new System.Drawing.Point(90, 557);
			this.textBoxNZD.MaxLength = 16;
			this.textBoxNZD.Name = "textBoxNZD";
			this.textBoxNZD.Size = new System.Drawing.Size(180, 26);
			this.textBoxNZD.TabIndex = 9;
			// 
			// textBoxMXN
			// 
			this.textBoxMXN.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxMXN.Location = new System.Drawing.Point(405, 17);
			this.textBoxMXN.MaxLength = 16;
			this.textBoxMXN.Name = "textBoxMXN";
			this.textBoxMXN.Size = new System.Drawing.Size(180, 26);
			this.textBoxMXN.TabIndex = 10;
			// 
			// textBoxBRL
			// 
			this.textBoxBRL.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxBRL.Location = new System.Drawing.Point(405, 77);
			this.textBoxBRL.MaxLength = 16;
			this.textBoxBRL.Name = "textBoxBRL";
			this.textBoxBRL.Size = new System.Drawing.Size(180, 26);
			this.textBoxBRL.TabIndex = 11;
			// 
			// textBoxINR
			// 
			this.textBoxINR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxINR.Location = new System.Drawing.Point(405, 137);
			this.textBoxINR.MaxLength = 16;
			this.textBoxINR.Name = "textBoxINR";
			this.textBoxINR.Size = new System.Drawing.Size(180, 26);
			this.textBoxINR.TabIndex = 12;
			// 
			// textBoxZAR
			// 
			this.textBoxZAR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxZAR.Location = new System.Drawing.Point(405, 197);
			this.textBoxZAR.MaxLength = 16;
			this.textBoxZAR.Name = "textBoxZAR";
			this.textBoxZAR.Size = new System.Drawing.Size(180, 26);
			this.textBoxZAR.TabIndex = 13;
			// 
			// textBoxSGD
			// 
			this.textBoxSGD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxSGD.Location = new System.Drawing.Point(405, 257);
			this.textBoxSGD.MaxLength = 16;
			this.textBoxSGD.Name = "textBoxSGD";
			this.textBoxSGD.Size = new System.Drawing.Size(180, 26);
			this.textBoxSGD.TabIndex = 14;
			// 
			// textBoxKRW
			// 
			this.textBoxKRW.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxKRW.Location = new System.Drawing.Point(405, 317);
			this.textBoxKRW.MaxLength = 16;
			this.textBoxKRW.Name = "textBoxKRW";
			this.textBoxKRW.Size = new System.Drawing.Size(180, 26);
			this.textBoxKRW.TabIndex = 15;
			// 
			// textBoxCZK
			// 
			this.textBoxCZK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxCZK.Location = new System.Drawing.Point(405, 377);
			this.textBoxCZK.MaxLength = 16;
			this.textBoxCZK.Name = "textBoxCZK";
			this.textBoxCZK.Size = new System.Drawing.Size(180, 26);
			this.textBoxCZK.TabIndex = 16;
			// 
			// textBoxRUB
			// 
			this.textBoxRUB.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxRUB.Location = new System.Drawing.Point(405, 437);
			this.textBoxRUB.MaxLength = 16;
			this.textBoxRUB.Name = "textBoxRUB";
			this.textBoxRUB.Size = new System.Drawing.Size(180, 26);
			this.textBoxRUB.TabIndex = 17;
			// 
			// textBoxARS
			// 
			this.textBoxARS.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxARS.Location = new System.Drawing.Point(405, 497);
			this.textBoxARS.MaxLength = 16;
			this.textBoxARS.Name = "textBoxARS";
			this.textBoxARS.Size = new System.Drawing.Size(180, 26);
			this.textBoxARS.TabIndex = 18;
			// 
			// textBoxTHB
			// 
			this.textBoxTHB.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxTHB.Location = new System.Drawing.Point(405, 557);
			this.textBoxTHB.MaxLength = 16;
			this.textBoxTHB.Name = "textBoxTHB";
			this.textBoxTHB.Size = new System.Drawing.Size(180, 26);
			this.textBoxTHB.TabIndex = 19;
			// 
			// tlpTopSetExRate
			// 
			this.tlpTopSetExRate.ColumnCount = 5;
			this.tlpTopSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpTopSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlpTopSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlpTopSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpTopSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlpTopSetExRate.Controls.Add(this.lblFirstExRate, 1, 0);
			this.tlpTopSetExRate.Controls.Add(this.lblFirstCurrency, 0, 0);
			this.tlpTopSetExRate.Controls.Add(this.lblSecondCurrency, 3, 0);
			this.tlpTopSetExRate.Controls.Add(this.lblSecondExRate, 4, 0);
			this.tlpTopSetExRate.Location = new System.Drawing.Point(24, 12);
			this.tlpTopSetExRate.Name = "tlpTopSetExRate";
			this.tlpTopSetExRate.RowCount = 1;
			this.tlpTopSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTopSetExRate.Size = new System.Drawing.Size(600, 60);
			this.tlpTopSetExRate.TabIndex = 0;
			// 
			// lblFirstExRate
			// 
			this.lblFirstExRate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblFirstExRate.AutoSize = true;
			this.lblFirstExRate.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblFirstExRate.Location = new System.Drawing.Point(123, 21);
			this.lblFirstExRate.Name = "lblFirstExRate";
			this.lblFirstExRate.Size = new System.Drawing.Size(114, 18);
			this.lblFirstExRate.TabIndex = 0;
			this.lblFirstExRate.Text = "Exchange Rate";
			// 
			// lblFirstCurrency
			// 
			this.lblFirstCurrency.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblFirstCurrency.AutoSize = true;
			this.lblFirstCurrency.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblFirstCurrency.Location = new System.Drawing.Point(3, 21);
			this.lblFirstCurrency.Name = "lblFirstCurrency";
			this.lblFirstCurrency.Size = new System.Drawing.Size(69, 18);
			this.lblFirstCurrency.TabIndex = 0;
			this.lblFirstCurrency.Text = "Currency";
			// 
			// lblSecondCurrency
			// 
			this.lblSecondCurrency.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSecondCurrency.AutoSize = true;
			this.lblSecondCurrency.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblSecondCurrency.Location = new System.Drawing.Point(318, 21);
			this.lblSecondCurrency.Name = "lblSecondCurrency";
			this.lblSecondCurrency.Size = new System.Drawing.Size(69, 18);
			this.lblSecondCurrency.TabIndex = 0;
			this.lblSecondCurrency.Text = "Currency";
			// 
			// lblSecondExRate
			// 
			this.lblSecondExRate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSecondExRate.AutoSize = true;
			this.lblSecondExRate.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblSecondExRate.Location = new System.Drawing.Point(438, 21);
			this.lblSecondExRate.Name = "lblSecondExRate";
			this.lblSecondExRate.Size = new System.Drawing.Size(114, 18);
			this.lblSecondExRate.TabIndex = 0;
			this.lblSecondExRate.Text = "Exchange Rate";
			// 
			// tlpBottomSetExRate
			// 
			this.tlpBottomSetExRate.ColumnCount = 3;
			this.tlpBottomSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpBottomSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpBottomSetExRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpBottomSetExRate.Controls.Add(this.btnCancel, 2, 0);
			this.tlpBottomSetExRate.Controls.Add(this.btnOK, 1, 0);
			this.tlpBottomSetExRate.Controls.Add(this.btnReset, 0, 0);
			this.tlpBottomSetExRate.Location = new System.Drawing.Point(264, 680);
			this.tlpBottomSetExRate.Name = "tlpBottomSetExRate";
			this.tlpBottomSetExRate.RowCount = 1;
			this.tlpBottomSetExRate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBottomSetExRate.Size = new System.Drawing.Size(360, 50);
			this.tlpBottomSetExRate.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(250, 10);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 30);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(130, 10);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 30);
			this.btnOK.TabIndex = 21;
			this.btnOK.Text = "OK";
			// 
			// btnReset
			// 
			this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnReset.Location = new System.Drawing.Point(10, 10);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(100, 30);
			this.btnReset.TabIndex = 20;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// SetExRateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(679, 562);
			this.Controls.Add(this.tlpBottomSetExRate);
			this.Controls.Add(this.tlpTopSetExRate);
			this.Controls.Add(this.tlpMiddleSetExRate);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetExRateForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Set Exchange Rate";
			this.tlpMiddleSetExRate.ResumeLayout(false);
			this.tlpMiddleSetExRate.PerformLayout();
			this.tlpTopSetExRate.ResumeLayout(false);
			this.tlpTopSetExRate.PerformLayout();
			this.tlpBottomSetExRate.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void initializeMapCurrency() {
			int i;
			this.textBoxCurrency = new TextBox[20];
			this.textBoxCurrency[0] = this.textBoxUSD;
			this.textBoxCurrency[1] = this.textBoxEUR;
			this.textBoxCurrency[2] = this.textBoxGBP;
			this.textBoxCurrency[3] = this.textBoxCNY;
			this.textBoxCurrency[4] = this.textBoxCAD;
			this.textBoxCurrency[5] = this.textBoxJPY;
			this.textBoxCurrency[6] = this.textBoxAUD;
			this.textBoxCurrency[7] = this.textBoxCHF;
			this.textBoxCurrency[8] = this.textBoxHKD;
			this.textBoxCurrency[9] = this.textBoxNZD;
			this.textBoxCurrency[10] = this.textBoxMXN;
			this.textBoxCurrency[11] = this.textBoxBRL;
			this.textBoxCurrency[12] = this.textBoxINR;
			this.textBoxCurrency[13] = this.textBoxZAR;
			this.textBoxCurrency[14] = this.textBoxSGD;
			this.textBoxCurrency[15] = this.textBoxKRW;
			this.textBoxCurrency[16] = this.textBoxCZK;
			this.textBoxCurrency[17] = this.textBoxRUB;
			this.textBoxCurrency[18] = this.textBoxARS;
			this.textBoxCurrency[19] = this.textBoxTHB;
			for (i = 0; i < 20; i++) {
				this.textBoxCurrency[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCurrencyKeyPress);
			}
		}
		
		/// <summary>
		/// Needs at least 20 values in box order; a shorter array throws after the earlier boxes
		/// are already filled.
		/// </summary>
		public virtual void  setExRate(double[] exRate) {
			int i;
			for (i = 0; i < 20; i++) {
				this.textBoxCurrency[i].Text = java.lang.Double.toString(exRate[i]);
			}
		}
		
		public virtual void  updateExRate() {
			int i;
			// The relative path resolves against the current directory, and this constructor
			// overwrites any existing file rather than appending.
			StreamWriter bw = new System.IO.StreamWriter("CrExRate.crf");
			for (i = 0; i < 20; i++) {
				// Text is written as shown, unparsed, one rate per line.
				bw.WriteLine(this.textBoxCurrency[i].Text);
			}
			bw.Close();
		}
		
		private void  btnReset_Click(System.Object sender, System.EventArgs e) {
			try {
                // Any failure to open, read or parse the defaults is caught below and reported in
                // a message box.
                StreamReader br = new System.IO.StreamReader("DfExRate.crf");
				try {
					// The static array is replaced before parsing, so a bad line partway leaves it
					// partly filled while the boxes keep their old text.
					SetExRateForm.exRate = new System.Double[20];
					int i;
					for (i = 0; i < 20; i++) {
						SetExRateForm.exRate[i] = java.lang.Double.parseDouble(br.ReadLine());
					}
					setExRate(SetExRateForm.exRate);
				} finally {
					br.Close();
				}
			} catch (System.Exception e2) {
				MessageBox.Show(e2.Message, "Pririrex CalvoVio", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		/// <summary>
		/// Finds the box that raised the event by comparing the sender with each array entry.
		/// </summary>
		private void  textBoxCurrencyKeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
			int i;
			for (i = 0; i < 20; i++) {
				if (sender.Equals(this.textBoxCurrency[i])) {
					// Marking the key handled stops the box inserting it, so the text is rebuilt
					// here and new characters always go at the end, wherever the caret is.
					e.Handled = true;
					System.Char keyChar = e.KeyChar;
					System.Text.StringBuilder sb = new System.Text.StringBuilder(this.textBoxCurrency[i].Text);
					// Accepts a digit, or the separator only if the text has none yet; other keys
					// except Backspace leave the text unchanged.
					if ((keyChar == Base.DECIMAL_SEPARATOR && (this.textBoxCurrency[i].Text.IndexOf(Base.DECIMAL_SEPARATOR) == - 1)) || Base.isDigit(keyChar)) {
						// A lone zero gives way to a digit but not to the separator: "0" plus '7'
						// gives "7", while "0" plus the separator keeps the zero before it.
						if (keyChar != Base.DECIMAL_SEPARATOR && sb.Length == 1 && sb[0] == Base.ZERO_DIGIT) {
							sb.Length = 0;
						}
						sb.Append(keyChar);
					} else if (((Keys)keyChar).Equals(Keys.Back)) {
						if (sb.Length > 0) sb.Length = sb.Length - 1;
						// Deleting the last character leaves "0" instead of an empty box.
						if (sb.Length == 0) sb.Append(Base.ZERO_DIGIT);
					}
					if (sb.Length == 0) sb.Append(Base.ZERO_DIGIT);
					this.textBoxCurrency[i].Text = sb.ToString();
				}
			}
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() {
			// The value of this call is discarded; the result is the base shallow copy.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
