namespace Solitario
{
    partial class Form1
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.tablePanel = new System.Windows.Forms.Panel();
            this.pTPb19 = new System.Windows.Forms.PictureBox();
            this.pTPb18 = new System.Windows.Forms.PictureBox();
            this.pTPb17 = new System.Windows.Forms.PictureBox();
            this.pTPb16 = new System.Windows.Forms.PictureBox();
            this.pTPb15 = new System.Windows.Forms.PictureBox();
            this.pTPb14 = new System.Windows.Forms.PictureBox();
            this.pTPb13 = new System.Windows.Forms.PictureBox();
            this.pTPb12 = new System.Windows.Forms.PictureBox();
            this.pTPb69 = new System.Windows.Forms.PictureBox();
            this.pTPb68 = new System.Windows.Forms.PictureBox();
            this.pTPb67 = new System.Windows.Forms.PictureBox();
            this.pTPb66 = new System.Windows.Forms.PictureBox();
            this.pTPb65 = new System.Windows.Forms.PictureBox();
            this.pTPb64 = new System.Windows.Forms.PictureBox();
            this.pTPb63 = new System.Windows.Forms.PictureBox();
            this.pTPb62 = new System.Windows.Forms.PictureBox();
            this.pTPb59 = new System.Windows.Forms.PictureBox();
            this.pTPb58 = new System.Windows.Forms.PictureBox();
            this.pTPb57 = new System.Windows.Forms.PictureBox();
            this.pTPb56 = new System.Windows.Forms.PictureBox();
            this.pTPb55 = new System.Windows.Forms.PictureBox();
            this.pTPb54 = new System.Windows.Forms.PictureBox();
            this.pTPb53 = new System.Windows.Forms.PictureBox();
            this.pTPb52 = new System.Windows.Forms.PictureBox();
            this.pTPb49 = new System.Windows.Forms.PictureBox();
            this.pTPb48 = new System.Windows.Forms.PictureBox();
            this.pTPb47 = new System.Windows.Forms.PictureBox();
            this.pTPb46 = new System.Windows.Forms.PictureBox();
            this.pTPb45 = new System.Windows.Forms.PictureBox();
            this.pTPb44 = new System.Windows.Forms.PictureBox();
            this.pTPb43 = new System.Windows.Forms.PictureBox();
            this.pTPb42 = new System.Windows.Forms.PictureBox();
            this.pTPb39 = new System.Windows.Forms.PictureBox();
            this.pTPb38 = new System.Windows.Forms.PictureBox();
            this.pTPb37 = new System.Windows.Forms.PictureBox();
            this.pTPb36 = new System.Windows.Forms.PictureBox();
            this.pTPb35 = new System.Windows.Forms.PictureBox();
            this.pTPb34 = new System.Windows.Forms.PictureBox();
            this.pTPb33 = new System.Windows.Forms.PictureBox();
            this.pTPb32 = new System.Windows.Forms.PictureBox();
            this.pTPb29 = new System.Windows.Forms.PictureBox();
            this.pTPb28 = new System.Windows.Forms.PictureBox();
            this.pTPb27 = new System.Windows.Forms.PictureBox();
            this.pTPb26 = new System.Windows.Forms.PictureBox();
            this.pTPb25 = new System.Windows.Forms.PictureBox();
            this.pTPb24 = new System.Windows.Forms.PictureBox();
            this.pTPb23 = new System.Windows.Forms.PictureBox();
            this.pTPb22 = new System.Windows.Forms.PictureBox();
            this.cardPb = new System.Windows.Forms.PictureBox();
            this.pTPb71 = new System.Windows.Forms.PictureBox();
            this.pilaDenariPb = new System.Windows.Forms.PictureBox();
            this.pilaSpadePb = new System.Windows.Forms.PictureBox();
            this.pilaCoppePb = new System.Windows.Forms.PictureBox();
            this.pilaBastoniPb = new System.Windows.Forms.PictureBox();
            this.pTPb61 = new System.Windows.Forms.PictureBox();
            this.pTPb51 = new System.Windows.Forms.PictureBox();
            this.pTPb41 = new System.Windows.Forms.PictureBox();
            this.pTPb31 = new System.Windows.Forms.PictureBox();
            this.pTPb21 = new System.Windows.Forms.PictureBox();
            this.pTPb11 = new System.Windows.Forms.PictureBox();
            this.mazzoPb = new System.Windows.Forms.PictureBox();
            this.silentCB = new System.Windows.Forms.CheckBox();
            this.skipIntroCB = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.azioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovoGiocoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardPb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaDenariPb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaSpadePb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaCoppePb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaBastoniPb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mazzoPb)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // startTimer
            // 
            this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
            // 
            // tablePanel
            // 
            this.tablePanel.BackColor = System.Drawing.Color.ForestGreen;
            this.tablePanel.Controls.Add(this.pTPb19);
            this.tablePanel.Controls.Add(this.pTPb18);
            this.tablePanel.Controls.Add(this.pTPb17);
            this.tablePanel.Controls.Add(this.pTPb16);
            this.tablePanel.Controls.Add(this.pTPb15);
            this.tablePanel.Controls.Add(this.pTPb14);
            this.tablePanel.Controls.Add(this.pTPb13);
            this.tablePanel.Controls.Add(this.pTPb12);
            this.tablePanel.Controls.Add(this.pTPb69);
            this.tablePanel.Controls.Add(this.pTPb68);
            this.tablePanel.Controls.Add(this.pTPb67);
            this.tablePanel.Controls.Add(this.pTPb66);
            this.tablePanel.Controls.Add(this.pTPb65);
            this.tablePanel.Controls.Add(this.pTPb64);
            this.tablePanel.Controls.Add(this.pTPb63);
            this.tablePanel.Controls.Add(this.pTPb62);
            this.tablePanel.Controls.Add(this.pTPb59);
            this.tablePanel.Controls.Add(this.pTPb58);
            this.tablePanel.Controls.Add(this.pTPb57);
            this.tablePanel.Controls.Add(this.pTPb56);
            this.tablePanel.Controls.Add(this.pTPb55);
            this.tablePanel.Controls.Add(this.pTPb54);
            this.tablePanel.Controls.Add(this.pTPb53);
            this.tablePanel.Controls.Add(this.pTPb52);
            this.tablePanel.Controls.Add(this.pTPb49);
            this.tablePanel.Controls.Add(this.pTPb48);
            this.tablePanel.Controls.Add(this.pTPb47);
            this.tablePanel.Controls.Add(this.pTPb46);
            this.tablePanel.Controls.Add(this.pTPb45);
            this.tablePanel.Controls.Add(this.pTPb44);
            this.tablePanel.Controls.Add(this.pTPb43);
            this.tablePanel.Controls.Add(this.pTPb42);
            this.tablePanel.Controls.Add(this.pTPb39);
            this.tablePanel.Controls.Add(this.pTPb38);
            this.tablePanel.Controls.Add(this.pTPb37);
            this.tablePanel.Controls.Add(this.pTPb36);
            this.tablePanel.Controls.Add(this.pTPb35);
            this.tablePanel.Controls.Add(this.pTPb34);
            this.tablePanel.Controls.Add(this.pTPb33);
            this.tablePanel.Controls.Add(this.pTPb32);
            this.tablePanel.Controls.Add(this.pTPb29);
            this.tablePanel.Controls.Add(this.pTPb28);
            this.tablePanel.Controls.Add(this.pTPb27);
            this.tablePanel.Controls.Add(this.pTPb26);
            this.tablePanel.Controls.Add(this.pTPb25);
            this.tablePanel.Controls.Add(this.pTPb24);
            this.tablePanel.Controls.Add(this.pTPb23);
            this.tablePanel.Controls.Add(this.pTPb22);
            this.tablePanel.Controls.Add(this.cardPb);
            this.tablePanel.Controls.Add(this.pTPb71);
            this.tablePanel.Controls.Add(this.pilaDenariPb);
            this.tablePanel.Controls.Add(this.pilaSpadePb);
            this.tablePanel.Controls.Add(this.pilaCoppePb);
            this.tablePanel.Controls.Add(this.pilaBastoniPb);
            this.tablePanel.Controls.Add(this.pTPb61);
            this.tablePanel.Controls.Add(this.pTPb51);
            this.tablePanel.Controls.Add(this.pTPb41);
            this.tablePanel.Controls.Add(this.pTPb31);
            this.tablePanel.Controls.Add(this.pTPb21);
            this.tablePanel.Controls.Add(this.pTPb11);
            this.tablePanel.Controls.Add(this.mazzoPb);
            this.tablePanel.Location = new System.Drawing.Point(21, 76);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.Size = new System.Drawing.Size(626, 645);
            this.tablePanel.TabIndex = 0;
            // 
            // pTPb19
            // 
            this.pTPb19.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb19.Location = new System.Drawing.Point(32, 508);
            this.pTPb19.Name = "pTPb19";
            this.pTPb19.Size = new System.Drawing.Size(64, 106);
            this.pTPb19.TabIndex = 9;
            this.pTPb19.TabStop = false;
            this.pTPb19.Visible = false;
            this.pTPb19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb18
            // 
            this.pTPb18.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb18.Location = new System.Drawing.Point(32, 465);
            this.pTPb18.Name = "pTPb18";
            this.pTPb18.Size = new System.Drawing.Size(64, 106);
            this.pTPb18.TabIndex = 8;
            this.pTPb18.TabStop = false;
            this.pTPb18.Visible = false;
            this.pTPb18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb17
            // 
            this.pTPb17.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb17.Location = new System.Drawing.Point(32, 422);
            this.pTPb17.Name = "pTPb17";
            this.pTPb17.Size = new System.Drawing.Size(64, 106);
            this.pTPb17.TabIndex = 7;
            this.pTPb17.TabStop = false;
            this.pTPb17.Visible = false;
            this.pTPb17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb16
            // 
            this.pTPb16.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb16.Location = new System.Drawing.Point(32, 379);
            this.pTPb16.Name = "pTPb16";
            this.pTPb16.Size = new System.Drawing.Size(64, 106);
            this.pTPb16.TabIndex = 6;
            this.pTPb16.TabStop = false;
            this.pTPb16.Visible = false;
            this.pTPb16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb15
            // 
            this.pTPb15.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb15.Location = new System.Drawing.Point(32, 336);
            this.pTPb15.Name = "pTPb15";
            this.pTPb15.Size = new System.Drawing.Size(64, 106);
            this.pTPb15.TabIndex = 5;
            this.pTPb15.TabStop = false;
            this.pTPb15.Visible = false;
            this.pTPb15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb14
            // 
            this.pTPb14.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb14.Location = new System.Drawing.Point(32, 293);
            this.pTPb14.Name = "pTPb14";
            this.pTPb14.Size = new System.Drawing.Size(64, 106);
            this.pTPb14.TabIndex = 4;
            this.pTPb14.TabStop = false;
            this.pTPb14.Visible = false;
            this.pTPb14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb13
            // 
            this.pTPb13.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb13.Location = new System.Drawing.Point(32, 250);
            this.pTPb13.Name = "pTPb13";
            this.pTPb13.Size = new System.Drawing.Size(64, 106);
            this.pTPb13.TabIndex = 3;
            this.pTPb13.TabStop = false;
            this.pTPb13.Visible = false;
            this.pTPb13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb12
            // 
            this.pTPb12.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb12.Location = new System.Drawing.Point(32, 207);
            this.pTPb12.Name = "pTPb12";
            this.pTPb12.Size = new System.Drawing.Size(64, 106);
            this.pTPb12.TabIndex = 2;
            this.pTPb12.TabStop = false;
            this.pTPb12.Visible = false;
            this.pTPb12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb69
            // 
            this.pTPb69.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb69.Location = new System.Drawing.Point(450, 508);
            this.pTPb69.Name = "pTPb69";
            this.pTPb69.Size = new System.Drawing.Size(64, 106);
            this.pTPb69.TabIndex = 54;
            this.pTPb69.TabStop = false;
            this.pTPb69.Visible = false;
            this.pTPb69.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb68
            // 
            this.pTPb68.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb68.Location = new System.Drawing.Point(450, 465);
            this.pTPb68.Name = "pTPb68";
            this.pTPb68.Size = new System.Drawing.Size(64, 106);
            this.pTPb68.TabIndex = 53;
            this.pTPb68.TabStop = false;
            this.pTPb68.Visible = false;
            this.pTPb68.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb67
            // 
            this.pTPb67.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb67.Location = new System.Drawing.Point(450, 422);
            this.pTPb67.Name = "pTPb67";
            this.pTPb67.Size = new System.Drawing.Size(64, 106);
            this.pTPb67.TabIndex = 52;
            this.pTPb67.TabStop = false;
            this.pTPb67.Visible = false;
            this.pTPb67.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb66
            // 
            this.pTPb66.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb66.Location = new System.Drawing.Point(450, 379);
            this.pTPb66.Name = "pTPb66";
            this.pTPb66.Size = new System.Drawing.Size(64, 106);
            this.pTPb66.TabIndex = 51;
            this.pTPb66.TabStop = false;
            this.pTPb66.Visible = false;
            this.pTPb66.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb65
            // 
            this.pTPb65.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb65.Location = new System.Drawing.Point(450, 336);
            this.pTPb65.Name = "pTPb65";
            this.pTPb65.Size = new System.Drawing.Size(64, 106);
            this.pTPb65.TabIndex = 50;
            this.pTPb65.TabStop = false;
            this.pTPb65.Visible = false;
            this.pTPb65.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb64
            // 
            this.pTPb64.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb64.Location = new System.Drawing.Point(450, 293);
            this.pTPb64.Name = "pTPb64";
            this.pTPb64.Size = new System.Drawing.Size(64, 106);
            this.pTPb64.TabIndex = 49;
            this.pTPb64.TabStop = false;
            this.pTPb64.Visible = false;
            this.pTPb64.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb63
            // 
            this.pTPb63.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb63.Location = new System.Drawing.Point(450, 250);
            this.pTPb63.Name = "pTPb63";
            this.pTPb63.Size = new System.Drawing.Size(64, 106);
            this.pTPb63.TabIndex = 48;
            this.pTPb63.TabStop = false;
            this.pTPb63.Visible = false;
            this.pTPb63.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb62
            // 
            this.pTPb62.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb62.Location = new System.Drawing.Point(450, 207);
            this.pTPb62.Name = "pTPb62";
            this.pTPb62.Size = new System.Drawing.Size(64, 106);
            this.pTPb62.TabIndex = 47;
            this.pTPb62.TabStop = false;
            this.pTPb62.Visible = false;
            this.pTPb62.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb59
            // 
            this.pTPb59.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb59.Location = new System.Drawing.Point(365, 508);
            this.pTPb59.Name = "pTPb59";
            this.pTPb59.Size = new System.Drawing.Size(64, 106);
            this.pTPb59.TabIndex = 45;
            this.pTPb59.TabStop = false;
            this.pTPb59.Visible = false;
            this.pTPb59.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb58
            // 
            this.pTPb58.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb58.Location = new System.Drawing.Point(365, 465);
            this.pTPb58.Name = "pTPb58";
            this.pTPb58.Size = new System.Drawing.Size(64, 106);
            this.pTPb58.TabIndex = 44;
            this.pTPb58.TabStop = false;
            this.pTPb58.Visible = false;
            this.pTPb58.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb57
            // 
            this.pTPb57.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb57.Location = new System.Drawing.Point(365, 422);
            this.pTPb57.Name = "pTPb57";
            this.pTPb57.Size = new System.Drawing.Size(64, 106);
            this.pTPb57.TabIndex = 43;
            this.pTPb57.TabStop = false;
            this.pTPb57.Visible = false;
            this.pTPb57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb56
            // 
            this.pTPb56.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb56.Location = new System.Drawing.Point(365, 379);
            this.pTPb56.Name = "pTPb56";
            this.pTPb56.Size = new System.Drawing.Size(64, 106);
            this.pTPb56.TabIndex = 42;
            this.pTPb56.TabStop = false;
            this.pTPb56.Visible = false;
            this.pTPb56.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb55
            // 
            this.pTPb55.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb55.Location = new System.Drawing.Point(365, 336);
            this.pTPb55.Name = "pTPb55";
            this.pTPb55.Size = new System.Drawing.Size(64, 106);
            this.pTPb55.TabIndex = 41;
            this.pTPb55.TabStop = false;
            this.pTPb55.Visible = false;
            this.pTPb55.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb54
            // 
            this.pTPb54.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb54.Location = new System.Drawing.Point(365, 293);
            this.pTPb54.Name = "pTPb54";
            this.pTPb54.Size = new System.Drawing.Size(64, 106);
            this.pTPb54.TabIndex = 40;
            this.pTPb54.TabStop = false;
            this.pTPb54.Visible = false;
            this.pTPb54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb53
            // 
            this.pTPb53.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb53.Location = new System.Drawing.Point(365, 250);
            this.pTPb53.Name = "pTPb53";
            this.pTPb53.Size = new System.Drawing.Size(64, 106);
            this.pTPb53.TabIndex = 39;
            this.pTPb53.TabStop = false;
            this.pTPb53.Visible = false;
            this.pTPb53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb52
            // 
            this.pTPb52.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb52.Location = new System.Drawing.Point(365, 207);
            this.pTPb52.Name = "pTPb52";
            this.pTPb52.Size = new System.Drawing.Size(64, 106);
            this.pTPb52.TabIndex = 38;
            this.pTPb52.TabStop = false;
            this.pTPb52.Visible = false;
            this.pTPb52.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb49
            // 
            this.pTPb49.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb49.Location = new System.Drawing.Point(285, 508);
            this.pTPb49.Name = "pTPb49";
            this.pTPb49.Size = new System.Drawing.Size(64, 106);
            this.pTPb49.TabIndex = 36;
            this.pTPb49.TabStop = false;
            this.pTPb49.Visible = false;
            this.pTPb49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb48
            // 
            this.pTPb48.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb48.Location = new System.Drawing.Point(285, 465);
            this.pTPb48.Name = "pTPb48";
            this.pTPb48.Size = new System.Drawing.Size(64, 106);
            this.pTPb48.TabIndex = 35;
            this.pTPb48.TabStop = false;
            this.pTPb48.Visible = false;
            this.pTPb48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb47
            // 
            this.pTPb47.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb47.Location = new System.Drawing.Point(285, 422);
            this.pTPb47.Name = "pTPb47";
            this.pTPb47.Size = new System.Drawing.Size(64, 106);
            this.pTPb47.TabIndex = 34;
            this.pTPb47.TabStop = false;
            this.pTPb47.Visible = false;
            this.pTPb47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb46
            // 
            this.pTPb46.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb46.Location = new System.Drawing.Point(285, 379);
            this.pTPb46.Name = "pTPb46";
            this.pTPb46.Size = new System.Drawing.Size(64, 106);
            this.pTPb46.TabIndex = 33;
            this.pTPb46.TabStop = false;
            this.pTPb46.Visible = false;
            this.pTPb46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb45
            // 
            this.pTPb45.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb45.Location = new System.Drawing.Point(285, 336);
            this.pTPb45.Name = "pTPb45";
            this.pTPb45.Size = new System.Drawing.Size(64, 106);
            this.pTPb45.TabIndex = 32;
            this.pTPb45.TabStop = false;
            this.pTPb45.Visible = false;
            this.pTPb45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb44
            // 
            this.pTPb44.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb44.Location = new System.Drawing.Point(285, 293);
            this.pTPb44.Name = "pTPb44";
            this.pTPb44.Size = new System.Drawing.Size(64, 106);
            this.pTPb44.TabIndex = 31;
            this.pTPb44.TabStop = false;
            this.pTPb44.Visible = false;
            this.pTPb44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb43
            // 
            this.pTPb43.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb43.Location = new System.Drawing.Point(285, 250);
            this.pTPb43.Name = "pTPb43";
            this.pTPb43.Size = new System.Drawing.Size(64, 106);
            this.pTPb43.TabIndex = 30;
            this.pTPb43.TabStop = false;
            this.pTPb43.Visible = false;
            this.pTPb43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb42
            // 
            this.pTPb42.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb42.Location = new System.Drawing.Point(285, 207);
            this.pTPb42.Name = "pTPb42";
            this.pTPb42.Size = new System.Drawing.Size(64, 106);
            this.pTPb42.TabIndex = 29;
            this.pTPb42.TabStop = false;
            this.pTPb42.Visible = false;
            this.pTPb42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb39
            // 
            this.pTPb39.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb39.Location = new System.Drawing.Point(200, 508);
            this.pTPb39.Name = "pTPb39";
            this.pTPb39.Size = new System.Drawing.Size(64, 106);
            this.pTPb39.TabIndex = 27;
            this.pTPb39.TabStop = false;
            this.pTPb39.Visible = false;
            this.pTPb39.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb38
            // 
            this.pTPb38.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb38.Location = new System.Drawing.Point(200, 465);
            this.pTPb38.Name = "pTPb38";
            this.pTPb38.Size = new System.Drawing.Size(64, 106);
            this.pTPb38.TabIndex = 26;
            this.pTPb38.TabStop = false;
            this.pTPb38.Visible = false;
            this.pTPb38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb37
            // 
            this.pTPb37.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb37.Location = new System.Drawing.Point(200, 422);
            this.pTPb37.Name = "pTPb37";
            this.pTPb37.Size = new System.Drawing.Size(64, 106);
            this.pTPb37.TabIndex = 25;
            this.pTPb37.TabStop = false;
            this.pTPb37.Visible = false;
            this.pTPb37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb36
            // 
            this.pTPb36.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb36.Location = new System.Drawing.Point(200, 379);
            this.pTPb36.Name = "pTPb36";
            this.pTPb36.Size = new System.Drawing.Size(64, 106);
            this.pTPb36.TabIndex = 24;
            this.pTPb36.TabStop = false;
            this.pTPb36.Visible = false;
            this.pTPb36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb35
            // 
            this.pTPb35.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb35.Location = new System.Drawing.Point(200, 336);
            this.pTPb35.Name = "pTPb35";
            this.pTPb35.Size = new System.Drawing.Size(64, 106);
            this.pTPb35.TabIndex = 23;
            this.pTPb35.TabStop = false;
            this.pTPb35.Visible = false;
            this.pTPb35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb34
            // 
            this.pTPb34.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb34.Location = new System.Drawing.Point(200, 293);
            this.pTPb34.Name = "pTPb34";
            this.pTPb34.Size = new System.Drawing.Size(64, 106);
            this.pTPb34.TabIndex = 22;
            this.pTPb34.TabStop = false;
            this.pTPb34.Visible = false;
            this.pTPb34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb33
            // 
            this.pTPb33.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb33.Location = new System.Drawing.Point(200, 250);
            this.pTPb33.Name = "pTPb33";
            this.pTPb33.Size = new System.Drawing.Size(64, 106);
            this.pTPb33.TabIndex = 21;
            this.pTPb33.TabStop = false;
            this.pTPb33.Visible = false;
            this.pTPb33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb32
            // 
            this.pTPb32.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb32.Location = new System.Drawing.Point(200, 207);
            this.pTPb32.Name = "pTPb32";
            this.pTPb32.Size = new System.Drawing.Size(64, 106);
            this.pTPb32.TabIndex = 20;
            this.pTPb32.TabStop = false;
            this.pTPb32.Visible = false;
            this.pTPb32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb29
            // 
            this.pTPb29.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb29.Location = new System.Drawing.Point(116, 508);
            this.pTPb29.Name = "pTPb29";
            this.pTPb29.Size = new System.Drawing.Size(64, 106);
            this.pTPb29.TabIndex = 18;
            this.pTPb29.TabStop = false;
            this.pTPb29.Visible = false;
            this.pTPb29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb28
            // 
            this.pTPb28.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb28.Location = new System.Drawing.Point(116, 465);
            this.pTPb28.Name = "pTPb28";
            this.pTPb28.Size = new System.Drawing.Size(64, 106);
            this.pTPb28.TabIndex = 17;
            this.pTPb28.TabStop = false;
            this.pTPb28.Visible = false;
            this.pTPb28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb27
            // 
            this.pTPb27.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb27.Location = new System.Drawing.Point(116, 422);
            this.pTPb27.Name = "pTPb27";
            this.pTPb27.Size = new System.Drawing.Size(64, 106);
            this.pTPb27.TabIndex = 16;
            this.pTPb27.TabStop = false;
            this.pTPb27.Visible = false;
            this.pTPb27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb26
            // 
            this.pTPb26.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb26.Location = new System.Drawing.Point(116, 379);
            this.pTPb26.Name = "pTPb26";
            this.pTPb26.Size = new System.Drawing.Size(64, 106);
            this.pTPb26.TabIndex = 15;
            this.pTPb26.TabStop = false;
            this.pTPb26.Visible = false;
            this.pTPb26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb25
            // 
            this.pTPb25.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb25.Location = new System.Drawing.Point(116, 336);
            this.pTPb25.Name = "pTPb25";
            this.pTPb25.Size = new System.Drawing.Size(64, 106);
            this.pTPb25.TabIndex = 14;
            this.pTPb25.TabStop = false;
            this.pTPb25.Visible = false;
            this.pTPb25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb24
            // 
            this.pTPb24.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb24.Location = new System.Drawing.Point(116, 293);
            this.pTPb24.Name = "pTPb24";
            this.pTPb24.Size = new System.Drawing.Size(64, 106);
            this.pTPb24.TabIndex = 13;
            this.pTPb24.TabStop = false;
            this.pTPb24.Visible = false;
            this.pTPb24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb23
            // 
            this.pTPb23.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb23.Location = new System.Drawing.Point(116, 250);
            this.pTPb23.Name = "pTPb23";
            this.pTPb23.Size = new System.Drawing.Size(64, 106);
            this.pTPb23.TabIndex = 12;
            this.pTPb23.TabStop = false;
            this.pTPb23.Visible = false;
            this.pTPb23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb22
            // 
            this.pTPb22.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb22.Location = new System.Drawing.Point(116, 207);
            this.pTPb22.Name = "pTPb22";
            this.pTPb22.Size = new System.Drawing.Size(64, 106);
            this.pTPb22.TabIndex = 11;
            this.pTPb22.TabStop = false;
            this.pTPb22.Visible = false;
            this.pTPb22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // cardPb
            // 
            this.cardPb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.cardPb.Location = new System.Drawing.Point(533, 508);
            this.cardPb.Name = "cardPb";
            this.cardPb.Size = new System.Drawing.Size(64, 106);
            this.cardPb.TabIndex = 60;
            this.cardPb.TabStop = false;
            // 
            // pTPb71
            // 
            this.pTPb71.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pTPb71.Location = new System.Drawing.Point(533, 293);
            this.pTPb71.Name = "pTPb71";
            this.pTPb71.Size = new System.Drawing.Size(64, 106);
            this.pTPb71.TabIndex = 59;
            this.pTPb71.TabStop = false;
            this.pTPb71.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pilaDenariPb
            // 
            this.pilaDenariPb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pilaDenariPb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pilaDenariPb.Location = new System.Drawing.Point(331, 19);
            this.pilaDenariPb.Name = "pilaDenariPb";
            this.pilaDenariPb.Size = new System.Drawing.Size(64, 106);
            this.pilaDenariPb.TabIndex = 58;
            this.pilaDenariPb.TabStop = false;
            // 
            // pilaSpadePb
            // 
            this.pilaSpadePb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pilaSpadePb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pilaSpadePb.Location = new System.Drawing.Point(157, 19);
            this.pilaSpadePb.Name = "pilaSpadePb";
            this.pilaSpadePb.Size = new System.Drawing.Size(64, 106);
            this.pilaSpadePb.TabIndex = 57;
            this.pilaSpadePb.TabStop = false;
            // 
            // pilaCoppePb
            // 
            this.pilaCoppePb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pilaCoppePb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pilaCoppePb.Location = new System.Drawing.Point(248, 19);
            this.pilaCoppePb.Name = "pilaCoppePb";
            this.pilaCoppePb.Size = new System.Drawing.Size(64, 106);
            this.pilaCoppePb.TabIndex = 56;
            this.pilaCoppePb.TabStop = false;
            // 
            // pilaBastoniPb
            // 
            this.pilaBastoniPb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pilaBastoniPb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pilaBastoniPb.Location = new System.Drawing.Point(63, 19);
            this.pilaBastoniPb.Name = "pilaBastoniPb";
            this.pilaBastoniPb.Size = new System.Drawing.Size(64, 106);
            this.pilaBastoniPb.TabIndex = 55;
            this.pilaBastoniPb.TabStop = false;
            // 
            // pTPb61
            // 
            this.pTPb61.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb61.Location = new System.Drawing.Point(450, 164);
            this.pTPb61.Name = "pTPb61";
            this.pTPb61.Size = new System.Drawing.Size(64, 106);
            this.pTPb61.TabIndex = 46;
            this.pTPb61.TabStop = false;
            this.pTPb61.Visible = false;
            this.pTPb61.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb51
            // 
            this.pTPb51.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb51.Location = new System.Drawing.Point(365, 164);
            this.pTPb51.Name = "pTPb51";
            this.pTPb51.Size = new System.Drawing.Size(64, 106);
            this.pTPb51.TabIndex = 37;
            this.pTPb51.TabStop = false;
            this.pTPb51.Visible = false;
            this.pTPb51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb41
            // 
            this.pTPb41.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb41.Location = new System.Drawing.Point(285, 164);
            this.pTPb41.Name = "pTPb41";
            this.pTPb41.Size = new System.Drawing.Size(64, 106);
            this.pTPb41.TabIndex = 28;
            this.pTPb41.TabStop = false;
            this.pTPb41.Visible = false;
            this.pTPb41.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb31
            // 
            this.pTPb31.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb31.Location = new System.Drawing.Point(200, 164);
            this.pTPb31.Name = "pTPb31";
            this.pTPb31.Size = new System.Drawing.Size(64, 106);
            this.pTPb31.TabIndex = 19;
            this.pTPb31.TabStop = false;
            this.pTPb31.Visible = false;
            this.pTPb31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb21
            // 
            this.pTPb21.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb21.Location = new System.Drawing.Point(116, 164);
            this.pTPb21.Name = "pTPb21";
            this.pTPb21.Size = new System.Drawing.Size(64, 106);
            this.pTPb21.TabIndex = 10;
            this.pTPb21.TabStop = false;
            this.pTPb21.Visible = false;
            this.pTPb21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // pTPb11
            // 
            this.pTPb11.BackColor = System.Drawing.Color.ForestGreen;
            this.pTPb11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTPb11.Location = new System.Drawing.Point(32, 164);
            this.pTPb11.Name = "pTPb11";
            this.pTPb11.Size = new System.Drawing.Size(64, 106);
            this.pTPb11.TabIndex = 1;
            this.pTPb11.TabStop = false;
            this.pTPb11.Visible = false;
            this.pTPb11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terraPb_click);
            // 
            // mazzoPb
            // 
            this.mazzoPb.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.mazzoPb.Location = new System.Drawing.Point(450, 19);
            this.mazzoPb.Name = "mazzoPb";
            this.mazzoPb.Size = new System.Drawing.Size(64, 106);
            this.mazzoPb.TabIndex = 0;
            this.mazzoPb.TabStop = false;
            // 
            // silentCB
            // 
            this.silentCB.AutoSize = true;
            this.silentCB.Location = new System.Drawing.Point(422, 53);
            this.silentCB.Name = "silentCB";
            this.silentCB.Size = new System.Drawing.Size(73, 17);
            this.silentCB.TabIndex = 1;
            this.silentCB.Text = "Silenzioso";
            this.silentCB.UseVisualStyleBackColor = true;
            // 
            // skipIntroCB
            // 
            this.skipIntroCB.AutoSize = true;
            this.skipIntroCB.Location = new System.Drawing.Point(193, 53);
            this.skipIntroCB.Name = "skipIntroCB";
            this.skipIntroCB.Size = new System.Drawing.Size(74, 17);
            this.skipIntroCB.TabIndex = 2;
            this.skipIntroCB.Text = "Salta Intro";
            this.skipIntroCB.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.azioniToolStripMenuItem,
            this.informazioniToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(672, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // azioniToolStripMenuItem
            // 
            this.azioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoGiocoToolStripMenuItem,
            this.esciToolStripMenuItem});
            this.azioniToolStripMenuItem.Name = "azioniToolStripMenuItem";
            this.azioniToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.azioniToolStripMenuItem.Text = "Azioni";
            // 
            // nuovoGiocoToolStripMenuItem
            // 
            this.nuovoGiocoToolStripMenuItem.Name = "nuovoGiocoToolStripMenuItem";
            this.nuovoGiocoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.nuovoGiocoToolStripMenuItem.Text = "Nuovo gioco";
            this.nuovoGiocoToolStripMenuItem.Click += new System.EventHandler(this.nuovoGiocoToolStripMenuItem_Click);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // informazioniToolStripMenuItem
            // 
            this.informazioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aiutoToolStripMenuItem,
            this.versioneToolStripMenuItem});
            this.informazioniToolStripMenuItem.Name = "informazioniToolStripMenuItem";
            this.informazioniToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.informazioniToolStripMenuItem.Text = "Informazioni";
            // 
            // aiutoToolStripMenuItem
            // 
            this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
            this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aiutoToolStripMenuItem.Text = "Aiuto";
            this.aiutoToolStripMenuItem.Click += new System.EventHandler(this.aiutoToolStripMenuItem_Click);
            // 
            // versioneToolStripMenuItem
            // 
            this.versioneToolStripMenuItem.Name = "versioneToolStripMenuItem";
            this.versioneToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.versioneToolStripMenuItem.Text = "Versione";
            this.versioneToolStripMenuItem.Click += new System.EventHandler(this.versioneToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 744);
            this.Controls.Add(this.skipIntroCB);
            this.Controls.Add(this.silentCB);
            this.Controls.Add(this.tablePanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Solitario";
            this.tablePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pTPb19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardPb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaDenariPb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaSpadePb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaCoppePb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pilaBastoniPb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTPb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mazzoPb)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer startTimer;
        private System.Windows.Forms.Panel tablePanel;
        private System.Windows.Forms.PictureBox mazzoPb;
        private System.Windows.Forms.PictureBox pTPb18;
        private System.Windows.Forms.PictureBox pTPb17;
        private System.Windows.Forms.PictureBox pTPb16;
        private System.Windows.Forms.PictureBox pTPb15;
        private System.Windows.Forms.PictureBox pTPb14;
        private System.Windows.Forms.PictureBox pTPb13;
        private System.Windows.Forms.PictureBox pTPb12;
        private System.Windows.Forms.PictureBox pTPb11;
        private System.Windows.Forms.PictureBox pTPb69;
        private System.Windows.Forms.PictureBox pTPb68;
        private System.Windows.Forms.PictureBox pTPb67;
        private System.Windows.Forms.PictureBox pTPb66;
        private System.Windows.Forms.PictureBox pTPb65;
        private System.Windows.Forms.PictureBox pTPb64;
        private System.Windows.Forms.PictureBox pTPb63;
        private System.Windows.Forms.PictureBox pTPb62;
        private System.Windows.Forms.PictureBox pTPb61;
        private System.Windows.Forms.PictureBox pTPb59;
        private System.Windows.Forms.PictureBox pTPb58;
        private System.Windows.Forms.PictureBox pTPb57;
        private System.Windows.Forms.PictureBox pTPb56;
        private System.Windows.Forms.PictureBox pTPb55;
        private System.Windows.Forms.PictureBox pTPb54;
        private System.Windows.Forms.PictureBox pTPb53;
        private System.Windows.Forms.PictureBox pTPb52;
        private System.Windows.Forms.PictureBox pTPb51;
        private System.Windows.Forms.PictureBox pTPb49;
        private System.Windows.Forms.PictureBox pTPb48;
        private System.Windows.Forms.PictureBox pTPb47;
        private System.Windows.Forms.PictureBox pTPb46;
        private System.Windows.Forms.PictureBox pTPb45;
        private System.Windows.Forms.PictureBox pTPb44;
        private System.Windows.Forms.PictureBox pTPb43;
        private System.Windows.Forms.PictureBox pTPb42;
        private System.Windows.Forms.PictureBox pTPb41;
        private System.Windows.Forms.PictureBox pTPb39;
        private System.Windows.Forms.PictureBox pTPb38;
        private System.Windows.Forms.PictureBox pTPb37;
        private System.Windows.Forms.PictureBox pTPb36;
        private System.Windows.Forms.PictureBox pTPb35;
        private System.Windows.Forms.PictureBox pTPb34;
        private System.Windows.Forms.PictureBox pTPb33;
        private System.Windows.Forms.PictureBox pTPb32;
        private System.Windows.Forms.PictureBox pTPb31;
        private System.Windows.Forms.PictureBox pTPb29;
        private System.Windows.Forms.PictureBox pTPb28;
        private System.Windows.Forms.PictureBox pTPb27;
        private System.Windows.Forms.PictureBox pTPb26;
        private System.Windows.Forms.PictureBox pTPb25;
        private System.Windows.Forms.PictureBox pTPb24;
        private System.Windows.Forms.PictureBox pTPb23;
        private System.Windows.Forms.PictureBox pTPb22;
        private System.Windows.Forms.PictureBox pTPb21;
        private System.Windows.Forms.PictureBox pTPb19;
        private System.Windows.Forms.PictureBox pilaDenariPb;
        private System.Windows.Forms.PictureBox pilaSpadePb;
        private System.Windows.Forms.PictureBox pilaCoppePb;
        private System.Windows.Forms.PictureBox pilaBastoniPb;
        private System.Windows.Forms.PictureBox pTPb71;
        private System.Windows.Forms.PictureBox cardPb;
        private System.Windows.Forms.CheckBox silentCB;
        private System.Windows.Forms.CheckBox skipIntroCB;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem azioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuovoGiocoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informazioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versioneToolStripMenuItem;
    }
}
