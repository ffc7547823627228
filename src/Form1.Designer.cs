namespace VelveLia
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            formBG = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            listMods = new System.Windows.Forms.ListView();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cbAfterStart = new System.Windows.Forms.ComboBox();
            panel7 = new System.Windows.Forms.Panel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            panel8 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            cbProfiles = new System.Windows.Forms.ComboBox();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            btnEditMod = new CustomButton();
            btnAddMod = new CustomButton();
            btnDeleteMod = new CustomButton();
            btnEditMode = new CustomButton();
            btnStartGame = new CustomButton();
            btnAddProfile = new CustomButton();
            btnEditProfile = new CustomButton();
            btnRemoveProfile = new CustomButton();
            btnOpenFolder = new CustomButton();
            toggleMulti = new _Edicao.Controles_de_Usuario.RJToggleButton();
            windowBar1 = new WindowBar();
            formBG.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel7.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            panel8.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            panel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            SuspendLayout();
            // 
            // formBG
            // 
            formBG.Controls.Add(tableLayoutPanel1);
            formBG.Dock = System.Windows.Forms.DockStyle.Fill;
            formBG.Location = new System.Drawing.Point(0, 30);
            formBG.Margin = new System.Windows.Forms.Padding(0);
            formBG.Name = "formBG";
            formBG.Padding = new System.Windows.Forms.Padding(10);
            formBG.Size = new System.Drawing.Size(858, 497);
            formBG.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 2, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(838, 477);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(tableLayoutPanel6, 0, 1);
            tableLayoutPanel2.Controls.Add(listMods, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.Size = new System.Drawing.Size(556, 477);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 5;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel6.Controls.Add(panel2, 3, 0);
            tableLayoutPanel6.Controls.Add(panel5, 2, 0);
            tableLayoutPanel6.Controls.Add(panel3, 4, 0);
            tableLayoutPanel6.Controls.Add(panel1, 0, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 447);
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new System.Drawing.Size(556, 30);
            tableLayoutPanel6.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnEditMod);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(484, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(3);
            panel2.Size = new System.Drawing.Size(36, 30);
            panel2.TabIndex = 3;
            // 
            // panel5
            // 
            panel5.Controls.Add(btnAddMod);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(448, 0);
            panel5.Margin = new System.Windows.Forms.Padding(0);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(3);
            panel5.Size = new System.Drawing.Size(36, 30);
            panel5.TabIndex = 3;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnDeleteMod);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(520, 0);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(3);
            panel3.Size = new System.Drawing.Size(36, 30);
            panel3.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnEditMode);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(3);
            panel1.Size = new System.Drawing.Size(100, 30);
            panel1.TabIndex = 4;
            // 
            // listMods
            // 
            listMods.Dock = System.Windows.Forms.DockStyle.Fill;
            listMods.FullRowSelect = true;
            listMods.HideSelection = false;
            listMods.LabelWrap = false;
            listMods.Location = new System.Drawing.Point(0, 0);
            listMods.Margin = new System.Windows.Forms.Padding(0);
            listMods.MultiSelect = false;
            listMods.Name = "listMods";
            listMods.Size = new System.Drawing.Size(556, 447);
            listMods.TabIndex = 2;
            listMods.UseCompatibleStateImageBehavior = false;
            listMods.View = System.Windows.Forms.View.Details;
            listMods.ColumnClick += listMods_ColumnClick;
            listMods.ColumnWidthChanged += listMods_ColumnWidthChanged;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(cbAfterStart, 0, 4);
            tableLayoutPanel3.Controls.Add(panel7, 0, 6);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 2);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel5, 0, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel7, 0, 7);
            tableLayoutPanel3.Controls.Add(label2, 0, 0);
            tableLayoutPanel3.Controls.Add(label3, 0, 3);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(568, 0);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 8;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.Size = new System.Drawing.Size(270, 477);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // cbAfterStart
            // 
            cbAfterStart.Dock = System.Windows.Forms.DockStyle.Fill;
            cbAfterStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbAfterStart.FormattingEnabled = true;
            cbAfterStart.Location = new System.Drawing.Point(3, 97);
            cbAfterStart.Name = "cbAfterStart";
            cbAfterStart.Size = new System.Drawing.Size(264, 21);
            cbAfterStart.TabIndex = 8;
            cbAfterStart.SelectedIndexChanged += cbAfterStart_SelectedIndexChanged;
            // 
            // panel7
            // 
            panel7.Controls.Add(btnStartGame);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(0, 377);
            panel7.Margin = new System.Windows.Forms.Padding(0);
            panel7.Name = "panel7";
            panel7.Padding = new System.Windows.Forms.Padding(3);
            panel7.Size = new System.Drawing.Size(270, 70);
            panel7.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 5;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel4.Controls.Add(panel8, 1, 0);
            tableLayoutPanel4.Controls.Add(panel10, 2, 0);
            tableLayoutPanel4.Controls.Add(panel9, 4, 0);
            tableLayoutPanel4.Controls.Add(panel4, 3, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 46);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(270, 30);
            tableLayoutPanel4.TabIndex = 3;
            // 
            // panel8
            // 
            panel8.Controls.Add(btnAddProfile);
            panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(126, 0);
            panel8.Margin = new System.Windows.Forms.Padding(0);
            panel8.Name = "panel8";
            panel8.Padding = new System.Windows.Forms.Padding(3);
            panel8.Size = new System.Drawing.Size(36, 30);
            panel8.TabIndex = 3;
            // 
            // panel10
            // 
            panel10.Controls.Add(btnEditProfile);
            panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            panel10.Location = new System.Drawing.Point(162, 0);
            panel10.Margin = new System.Windows.Forms.Padding(0);
            panel10.Name = "panel10";
            panel10.Padding = new System.Windows.Forms.Padding(3);
            panel10.Size = new System.Drawing.Size(36, 30);
            panel10.TabIndex = 3;
            // 
            // panel9
            // 
            panel9.Controls.Add(btnRemoveProfile);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(234, 0);
            panel9.Margin = new System.Windows.Forms.Padding(0);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(3);
            panel9.Size = new System.Drawing.Size(36, 30);
            panel9.TabIndex = 3;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnOpenFolder);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(198, 0);
            panel4.Margin = new System.Windows.Forms.Padding(0);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(3);
            panel4.Size = new System.Drawing.Size(36, 30);
            panel4.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(cbProfiles, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 18);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(270, 28);
            tableLayoutPanel5.TabIndex = 4;
            // 
            // cbProfiles
            // 
            cbProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            cbProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbProfiles.FormattingEnabled = true;
            cbProfiles.Location = new System.Drawing.Point(3, 3);
            cbProfiles.Name = "cbProfiles";
            cbProfiles.Size = new System.Drawing.Size(264, 21);
            cbProfiles.TabIndex = 2;
            cbProfiles.SelectedIndexChanged += cbProfiles_SelectedIndexChanged;
            cbProfiles.KeyDown += cbProfiles_KeyDown;
            cbProfiles.KeyPress += cbProfiles_KeyPress;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 3;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            tableLayoutPanel7.Controls.Add(tableLayoutPanel8, 1, 0);
            tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(0, 447);
            tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new System.Drawing.Size(270, 30);
            tableLayoutPanel7.TabIndex = 5;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel8.Controls.Add(toggleMulti, 1, 0);
            tableLayoutPanel8.Controls.Add(label1, 0, 0);
            tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(74, 0);
            tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new System.Drawing.Size(120, 30);
            tableLayoutPanel8.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Margin = new System.Windows.Forms.Padding(3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 24);
            label1.TabIndex = 4;
            label1.Text = "Multiplayer";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.Click += label1_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(3, 3);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(264, 12);
            label2.TabIndex = 6;
            label2.Text = "Versão:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(3, 79);
            label3.Margin = new System.Windows.Forms.Padding(3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(264, 12);
            label3.TabIndex = 7;
            label3.Text = "Apos Abrir:";
            // 
            // btnEditMod
            // 
            btnEditMod.ButtonBackColor = System.Drawing.Color.White;
            btnEditMod.ButtonBackgroundImage = null;
            btnEditMod.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnEditMod.ButtonBorderClickable = false;
            btnEditMod.ButtonBorderColor = System.Drawing.Color.Black;
            btnEditMod.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnEditMod.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnEditMod.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnEditMod.ButtonForeColor = System.Drawing.Color.Black;
            btnEditMod.ButtonHighlight = false;
            btnEditMod.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnEditMod.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnEditMod.ButtonText = "✏\uFE0F";
            btnEditMod.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEditMod.Dock = System.Windows.Forms.DockStyle.Fill;
            btnEditMod.Location = new System.Drawing.Point(3, 3);
            btnEditMod.Margin = new System.Windows.Forms.Padding(0);
            btnEditMod.Name = "btnEditMod";
            btnEditMod.Size = new System.Drawing.Size(30, 24);
            btnEditMod.TabIndex = 0;
            btnEditMod.MouseDown += btnEditMod_MouseDown;
            // 
            // btnAddMod
            // 
            btnAddMod.ButtonBackColor = System.Drawing.Color.White;
            btnAddMod.ButtonBackgroundImage = null;
            btnAddMod.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnAddMod.ButtonBorderClickable = false;
            btnAddMod.ButtonBorderColor = System.Drawing.Color.Black;
            btnAddMod.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnAddMod.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnAddMod.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAddMod.ButtonForeColor = System.Drawing.Color.Black;
            btnAddMod.ButtonHighlight = false;
            btnAddMod.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnAddMod.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnAddMod.ButtonText = "➕";
            btnAddMod.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnAddMod.Dock = System.Windows.Forms.DockStyle.Fill;
            btnAddMod.Location = new System.Drawing.Point(3, 3);
            btnAddMod.Margin = new System.Windows.Forms.Padding(0);
            btnAddMod.Name = "btnAddMod";
            btnAddMod.Size = new System.Drawing.Size(30, 24);
            btnAddMod.TabIndex = 3;
            btnAddMod.MouseDown += btnAddMod_MouseDown;
            // 
            // btnDeleteMod
            // 
            btnDeleteMod.ButtonBackColor = System.Drawing.Color.White;
            btnDeleteMod.ButtonBackgroundImage = null;
            btnDeleteMod.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnDeleteMod.ButtonBorderClickable = false;
            btnDeleteMod.ButtonBorderColor = System.Drawing.Color.Black;
            btnDeleteMod.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnDeleteMod.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnDeleteMod.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnDeleteMod.ButtonForeColor = System.Drawing.Color.Black;
            btnDeleteMod.ButtonHighlight = false;
            btnDeleteMod.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnDeleteMod.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnDeleteMod.ButtonText = "🗑\uFE0F";
            btnDeleteMod.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDeleteMod.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDeleteMod.Location = new System.Drawing.Point(3, 3);
            btnDeleteMod.Margin = new System.Windows.Forms.Padding(0);
            btnDeleteMod.Name = "btnDeleteMod";
            btnDeleteMod.Size = new System.Drawing.Size(30, 24);
            btnDeleteMod.TabIndex = 1;
            btnDeleteMod.MouseDown += btnDeleteMod_MouseDown;
            // 
            // btnEditMode
            // 
            btnEditMode.ButtonBackColor = System.Drawing.Color.White;
            btnEditMode.ButtonBackgroundImage = null;
            btnEditMode.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnEditMode.ButtonBorderClickable = false;
            btnEditMode.ButtonBorderColor = System.Drawing.Color.Black;
            btnEditMode.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnEditMode.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnEditMode.ButtonFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            btnEditMode.ButtonForeColor = System.Drawing.Color.Black;
            btnEditMode.ButtonHighlight = false;
            btnEditMode.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnEditMode.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnEditMode.ButtonText = "Modo Edição";
            btnEditMode.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEditMode.Dock = System.Windows.Forms.DockStyle.Fill;
            btnEditMode.Location = new System.Drawing.Point(3, 3);
            btnEditMode.Margin = new System.Windows.Forms.Padding(0);
            btnEditMode.Name = "btnEditMode";
            btnEditMode.Size = new System.Drawing.Size(94, 24);
            btnEditMode.TabIndex = 4;
            btnEditMode.MouseDown += btnEditMode_MouseDown;
            btnEditMode.MouseLeave += btnEditMode_MouseLeave;
            // 
            // btnStartGame
            // 
            btnStartGame.ButtonBackColor = System.Drawing.Color.White;
            btnStartGame.ButtonBackgroundImage = null;
            btnStartGame.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnStartGame.ButtonBorderClickable = false;
            btnStartGame.ButtonBorderColor = System.Drawing.Color.Black;
            btnStartGame.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnStartGame.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnStartGame.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnStartGame.ButtonForeColor = System.Drawing.Color.Black;
            btnStartGame.ButtonHighlight = false;
            btnStartGame.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnStartGame.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnStartGame.ButtonText = "Play GTA";
            btnStartGame.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnStartGame.Dock = System.Windows.Forms.DockStyle.Fill;
            btnStartGame.Location = new System.Drawing.Point(3, 3);
            btnStartGame.Margin = new System.Windows.Forms.Padding(0);
            btnStartGame.Name = "btnStartGame";
            btnStartGame.Size = new System.Drawing.Size(264, 64);
            btnStartGame.TabIndex = 6;
            btnStartGame.MouseDown += btnStartGame_MouseDown;
            // 
            // btnAddProfile
            // 
            btnAddProfile.ButtonBackColor = System.Drawing.Color.White;
            btnAddProfile.ButtonBackgroundImage = null;
            btnAddProfile.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnAddProfile.ButtonBorderClickable = false;
            btnAddProfile.ButtonBorderColor = System.Drawing.Color.Black;
            btnAddProfile.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnAddProfile.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnAddProfile.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAddProfile.ButtonForeColor = System.Drawing.Color.Black;
            btnAddProfile.ButtonHighlight = false;
            btnAddProfile.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnAddProfile.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnAddProfile.ButtonText = "➕";
            btnAddProfile.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnAddProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            btnAddProfile.Location = new System.Drawing.Point(3, 3);
            btnAddProfile.Margin = new System.Windows.Forms.Padding(0);
            btnAddProfile.Name = "btnAddProfile";
            btnAddProfile.Size = new System.Drawing.Size(30, 24);
            btnAddProfile.TabIndex = 1;
            btnAddProfile.MouseDown += btnAddProfile_MouseDown;
            // 
            // btnEditProfile
            // 
            btnEditProfile.ButtonBackColor = System.Drawing.Color.White;
            btnEditProfile.ButtonBackgroundImage = null;
            btnEditProfile.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnEditProfile.ButtonBorderClickable = false;
            btnEditProfile.ButtonBorderColor = System.Drawing.Color.Black;
            btnEditProfile.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnEditProfile.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnEditProfile.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnEditProfile.ButtonForeColor = System.Drawing.Color.Black;
            btnEditProfile.ButtonHighlight = false;
            btnEditProfile.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnEditProfile.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnEditProfile.ButtonText = "✏\uFE0F";
            btnEditProfile.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEditProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            btnEditProfile.Location = new System.Drawing.Point(3, 3);
            btnEditProfile.Margin = new System.Windows.Forms.Padding(0);
            btnEditProfile.Name = "btnEditProfile";
            btnEditProfile.Size = new System.Drawing.Size(30, 24);
            btnEditProfile.TabIndex = 0;
            btnEditProfile.MouseDown += btnEditProfile_MouseDown;
            // 
            // btnRemoveProfile
            // 
            btnRemoveProfile.ButtonBackColor = System.Drawing.Color.White;
            btnRemoveProfile.ButtonBackgroundImage = null;
            btnRemoveProfile.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnRemoveProfile.ButtonBorderClickable = false;
            btnRemoveProfile.ButtonBorderColor = System.Drawing.Color.Black;
            btnRemoveProfile.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnRemoveProfile.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnRemoveProfile.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnRemoveProfile.ButtonForeColor = System.Drawing.Color.Black;
            btnRemoveProfile.ButtonHighlight = false;
            btnRemoveProfile.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnRemoveProfile.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnRemoveProfile.ButtonText = "🗑\uFE0F";
            btnRemoveProfile.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnRemoveProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            btnRemoveProfile.Location = new System.Drawing.Point(3, 3);
            btnRemoveProfile.Margin = new System.Windows.Forms.Padding(0);
            btnRemoveProfile.Name = "btnRemoveProfile";
            btnRemoveProfile.Size = new System.Drawing.Size(30, 24);
            btnRemoveProfile.TabIndex = 1;
            btnRemoveProfile.MouseDown += btnRemoveProfile_MouseDown;
            // 
            // btnOpenFolder
            // 
            btnOpenFolder.ButtonBackColor = System.Drawing.Color.White;
            btnOpenFolder.ButtonBackgroundImage = null;
            btnOpenFolder.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOpenFolder.ButtonBorderClickable = false;
            btnOpenFolder.ButtonBorderColor = System.Drawing.Color.Black;
            btnOpenFolder.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnOpenFolder.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnOpenFolder.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenFolder.ButtonForeColor = System.Drawing.Color.Black;
            btnOpenFolder.ButtonHighlight = false;
            btnOpenFolder.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnOpenFolder.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnOpenFolder.ButtonText = "📁";
            btnOpenFolder.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOpenFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOpenFolder.Location = new System.Drawing.Point(3, 3);
            btnOpenFolder.Margin = new System.Windows.Forms.Padding(0);
            btnOpenFolder.Name = "btnOpenFolder";
            btnOpenFolder.Size = new System.Drawing.Size(30, 24);
            btnOpenFolder.TabIndex = 1;
            btnOpenFolder.MouseDown += btnOpenFolder_MouseDown;
            // 
            // toggleMulti
            // 
            toggleMulti.AutoSize = true;
            toggleMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            toggleMulti.Location = new System.Drawing.Point(85, 7);
            toggleMulti.Margin = new System.Windows.Forms.Padding(5, 7, 7, 7);
            toggleMulti.MinimumSize = new System.Drawing.Size(30, 17);
            toggleMulti.Name = "toggleMulti";
            toggleMulti.OffBackColor = System.Drawing.Color.Gray;
            toggleMulti.OffToggleColor = System.Drawing.Color.Gainsboro;
            toggleMulti.OnBackColor = System.Drawing.Color.LimeGreen;
            toggleMulti.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            toggleMulti.Size = new System.Drawing.Size(30, 17);
            toggleMulti.TabIndex = 5;
            toggleMulti.Text = "rjToggleButton1";
            toggleMulti.UseVisualStyleBackColor = true;
            toggleMulti.CheckedChanged += toggleMulti_CheckedChanged;
            // 
            // windowBar1
            // 
            windowBar1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            windowBar1.BaseHeight = 30;
            windowBar1.CloseButton = true;
            windowBar1.DarkMode = true;
            windowBar1.FixedPos = new System.Drawing.Point(0, 0);
            windowBar1.FixExtraWidth = false;
            windowBar1.Language = "ptbr";
            windowBar1.Location = new System.Drawing.Point(0, 0);
            windowBar1.Margin = new System.Windows.Forms.Padding(0);
            windowBar1.MaximizeButton = true;
            windowBar1.MetroStyle = MetroFramework.MetroColorStyle.Blue;
            windowBar1.MetroTheme = MetroFramework.MetroThemeStyle.Light;
            windowBar1.MinimizeButton = true;
            windowBar1.Name = "windowBar1";
            windowBar1.Owner = this;
            windowBar1.ShowIcon = true;
            windowBar1.Size = new System.Drawing.Size(858, 30);
            windowBar1.TabIndex = 0;
            windowBar1.Title = "Title";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(858, 549);
            ControlBox = false;
            Controls.Add(formBG);
            Controls.Add(windowBar1);
            DisplayHeader = false;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Movable = false;
            Name = "Form1";
            Padding = new System.Windows.Forms.Padding(0, 30, 0, 22);
            ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            SizeChanged += Form1_SizeChanged;
            formBG.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            panel7.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private WindowBar windowBar1;
        private System.Windows.Forms.Panel formBG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.ComboBox cbProfiles;
        private CustomButton btnAddProfile;
        private CustomButton btnEditProfile;
        private CustomButton btnRemoveProfile;
        private CustomButton btnAddMod;
        private CustomButton btnEditMod;
        private CustomButton btnDeleteMod;
        private _Edicao.Controles_de_Usuario.RJToggleButton toggleMulti;
        private CustomButton btnStartGame;
        private System.Windows.Forms.ListView listMods;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbAfterStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private CustomButton btnEditMode;
        private System.Windows.Forms.Panel panel4;
        private CustomButton btnOpenFolder;
    }
}
