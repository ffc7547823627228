namespace VelveLia.IGameManager
{
    partial class ModForm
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
            formBG = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblName = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblModFolder = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            txtModFolder = new System.Windows.Forms.TextBox();
            panelBrowse = new System.Windows.Forms.Panel();
            btnBrowse = new CustomButton();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            lblCategory = new System.Windows.Forms.Label();
            lblPriority = new System.Windows.Forms.Label();
            cbCategory = new System.Windows.Forms.ComboBox();
            cbPriority = new System.Windows.Forms.ComboBox();
            lblHint = new System.Windows.Forms.Label();
            listFiles = new System.Windows.Forms.ListView();
            colFile = new System.Windows.Forms.ColumnHeader();
            colConflict = new System.Windows.Forms.ColumnHeader();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            panelOK = new System.Windows.Forms.Panel();
            btnOK = new CustomButton();
            panelCancel = new System.Windows.Forms.Panel();
            btnCancel = new CustomButton();
            windowBar1 = new WindowBar();
            formBG.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panelBrowse.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            panelOK.SuspendLayout();
            panelCancel.SuspendLayout();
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
            formBG.Size = new System.Drawing.Size(560, 450);
            formBG.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblName, 0, 0);
            tableLayoutPanel1.Controls.Add(txtName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblModFolder, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 4);
            tableLayoutPanel1.Controls.Add(lblHint, 0, 5);
            tableLayoutPanel1.Controls.Add(listFiles, 0, 6);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 7);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel1.Size = new System.Drawing.Size(540, 430);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblName.Location = new System.Drawing.Point(3, 3);
            lblName.Margin = new System.Windows.Forms.Padding(3);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(534, 14);
            lblName.TabIndex = 0;
            lblName.Text = "Nome:";
            // 
            // txtName
            // 
            txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtName.Location = new System.Drawing.Point(3, 23);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(534, 20);
            txtName.TabIndex = 1;
            // 
            // lblModFolder
            // 
            lblModFolder.AutoSize = true;
            lblModFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            lblModFolder.Location = new System.Drawing.Point(3, 51);
            lblModFolder.Margin = new System.Windows.Forms.Padding(3);
            lblModFolder.Name = "lblModFolder";
            lblModFolder.Size = new System.Drawing.Size(534, 14);
            lblModFolder.TabIndex = 2;
            lblModFolder.Text = "Pasta do mod:";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel2.Controls.Add(txtModFolder, 0, 0);
            tableLayoutPanel2.Controls.Add(panelBrowse, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 68);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(540, 30);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // txtModFolder
            // 
            txtModFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtModFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            txtModFolder.Location = new System.Drawing.Point(3, 5);
            txtModFolder.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            txtModFolder.Name = "txtModFolder";
            txtModFolder.Size = new System.Drawing.Size(498, 20);
            txtModFolder.TabIndex = 0;
            txtModFolder.Leave += txtModFolder_Leave;
            // 
            // panelBrowse
            // 
            panelBrowse.Controls.Add(btnBrowse);
            panelBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            panelBrowse.Location = new System.Drawing.Point(504, 0);
            panelBrowse.Margin = new System.Windows.Forms.Padding(0);
            panelBrowse.Name = "panelBrowse";
            panelBrowse.Padding = new System.Windows.Forms.Padding(3);
            panelBrowse.Size = new System.Drawing.Size(36, 30);
            panelBrowse.TabIndex = 1;
            // 
            // btnBrowse
            // 
            btnBrowse.ButtonBackColor = System.Drawing.Color.White;
            btnBrowse.ButtonBackgroundImage = null;
            btnBrowse.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnBrowse.ButtonBorderClickable = false;
            btnBrowse.ButtonBorderColor = System.Drawing.Color.Black;
            btnBrowse.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnBrowse.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnBrowse.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowse.ButtonForeColor = System.Drawing.Color.Black;
            btnBrowse.ButtonHighlight = false;
            btnBrowse.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnBrowse.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnBrowse.ButtonText = "📁";
            btnBrowse.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBrowse.Location = new System.Drawing.Point(3, 3);
            btnBrowse.Margin = new System.Windows.Forms.Padding(0);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(30, 24);
            btnBrowse.TabIndex = 0;
            btnBrowse.MouseDown += btnBrowse_MouseDown;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(lblCategory, 0, 0);
            tableLayoutPanel3.Controls.Add(lblPriority, 1, 0);
            tableLayoutPanel3.Controls.Add(cbCategory, 0, 1);
            tableLayoutPanel3.Controls.Add(cbPriority, 1, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 98);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(540, 50);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCategory.Location = new System.Drawing.Point(3, 3);
            lblCategory.Margin = new System.Windows.Forms.Padding(3);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new System.Drawing.Size(264, 14);
            lblCategory.TabIndex = 0;
            lblCategory.Text = "Categoria:";
            // 
            // lblPriority
            // 
            lblPriority.AutoSize = true;
            lblPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPriority.Location = new System.Drawing.Point(273, 3);
            lblPriority.Margin = new System.Windows.Forms.Padding(3);
            lblPriority.Name = "lblPriority";
            lblPriority.Size = new System.Drawing.Size(264, 14);
            lblPriority.TabIndex = 1;
            lblPriority.Text = "Prioridade:";
            // 
            // cbCategory
            // 
            cbCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbCategory.FormattingEnabled = true;
            cbCategory.Location = new System.Drawing.Point(3, 23);
            cbCategory.Name = "cbCategory";
            cbCategory.Size = new System.Drawing.Size(264, 21);
            cbCategory.TabIndex = 2;
            // 
            // cbPriority
            // 
            cbPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            cbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPriority.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbPriority.FormattingEnabled = true;
            cbPriority.Location = new System.Drawing.Point(273, 23);
            cbPriority.Name = "cbPriority";
            cbPriority.Size = new System.Drawing.Size(264, 21);
            cbPriority.TabIndex = 3;
            // 
            // lblHint
            // 
            lblHint.AutoSize = true;
            lblHint.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHint.Location = new System.Drawing.Point(3, 151);
            lblHint.Margin = new System.Windows.Forms.Padding(3);
            lblHint.Name = "lblHint";
            lblHint.Size = new System.Drawing.Size(534, 14);
            lblHint.TabIndex = 5;
            lblHint.Text = "Marque os arquivos em conflito que este mod assume.";
            // 
            // listFiles
            // 
            listFiles.CheckBoxes = true;
            listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colFile, colConflict });
            listFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            listFiles.FullRowSelect = true;
            listFiles.HideSelection = false;
            listFiles.Location = new System.Drawing.Point(3, 171);
            listFiles.MultiSelect = false;
            listFiles.Name = "listFiles";
            listFiles.Size = new System.Drawing.Size(534, 220);
            listFiles.TabIndex = 6;
            listFiles.UseCompatibleStateImageBehavior = false;
            listFiles.View = System.Windows.Forms.View.Details;
            listFiles.ItemChecked += listFiles_ItemChecked;
            // 
            // colFile
            // 
            colFile.Text = "Arquivo";
            colFile.Width = 330;
            // 
            // colConflict
            // 
            colConflict.Text = "Conflito";
            colConflict.Width = 180;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel4.Controls.Add(panelOK, 1, 0);
            tableLayoutPanel4.Controls.Add(panelCancel, 2, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 394);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(540, 36);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // panelOK
            // 
            panelOK.Controls.Add(btnOK);
            panelOK.Dock = System.Windows.Forms.DockStyle.Fill;
            panelOK.Location = new System.Drawing.Point(340, 0);
            panelOK.Margin = new System.Windows.Forms.Padding(0);
            panelOK.Name = "panelOK";
            panelOK.Padding = new System.Windows.Forms.Padding(3);
            panelOK.Size = new System.Drawing.Size(100, 36);
            panelOK.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.ButtonBackColor = System.Drawing.Color.White;
            btnOK.ButtonBackgroundImage = null;
            btnOK.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOK.ButtonBorderClickable = false;
            btnOK.ButtonBorderColor = System.Drawing.Color.Black;
            btnOK.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnOK.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnOK.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnOK.ButtonForeColor = System.Drawing.Color.Black;
            btnOK.ButtonHighlight = false;
            btnOK.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnOK.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnOK.ButtonText = "OK";
            btnOK.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOK.Location = new System.Drawing.Point(3, 3);
            btnOK.Margin = new System.Windows.Forms.Padding(0);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(94, 30);
            btnOK.TabIndex = 0;
            btnOK.MouseDown += btnOK_MouseDown;
            // 
            // panelCancel
            // 
            panelCancel.Controls.Add(btnCancel);
            panelCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            panelCancel.Location = new System.Drawing.Point(440, 0);
            panelCancel.Margin = new System.Windows.Forms.Padding(0);
            panelCancel.Name = "panelCancel";
            panelCancel.Padding = new System.Windows.Forms.Padding(3);
            panelCancel.Size = new System.Drawing.Size(100, 36);
            panelCancel.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.ButtonBackColor = System.Drawing.Color.White;
            btnCancel.ButtonBackgroundImage = null;
            btnCancel.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnCancel.ButtonBorderClickable = false;
            btnCancel.ButtonBorderColor = System.Drawing.Color.Black;
            btnCancel.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnCancel.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnCancel.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancel.ButtonForeColor = System.Drawing.Color.Black;
            btnCancel.ButtonHighlight = false;
            btnCancel.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnCancel.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnCancel.ButtonText = "Cancelar";
            btnCancel.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCancel.Location = new System.Drawing.Point(3, 3);
            btnCancel.Margin = new System.Windows.Forms.Padding(0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(94, 30);
            btnCancel.TabIndex = 0;
            btnCancel.MouseDown += btnCancel_MouseDown;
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
            windowBar1.MaximizeButton = false;
            windowBar1.MetroStyle = MetroFramework.MetroColorStyle.Blue;
            windowBar1.MetroTheme = MetroFramework.MetroThemeStyle.Light;
            windowBar1.MinimizeButton = false;
            windowBar1.Name = "windowBar1";
            windowBar1.Owner = this;
            windowBar1.ShowIcon = false;
            windowBar1.Size = new System.Drawing.Size(560, 30);
            windowBar1.TabIndex = 0;
            windowBar1.Title = "Mod";
            // 
            // ModForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(560, 480);
            ControlBox = false;
            Controls.Add(formBG);
            Controls.Add(windowBar1);
            DisplayHeader = false;
            Movable = false;
            Name = "ModForm";
            Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            Resizable = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += ModForm_Load;
            formBG.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panelBrowse.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            panelOK.ResumeLayout(false);
            panelCancel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel formBG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblModFolder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txtModFolder;
        private System.Windows.Forms.Panel panelBrowse;
        private CustomButton btnBrowse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.ComboBox cbPriority;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.ListView listFiles;
        private System.Windows.Forms.ColumnHeader colFile;
        private System.Windows.Forms.ColumnHeader colConflict;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panelOK;
        private CustomButton btnOK;
        private System.Windows.Forms.Panel panelCancel;
        private CustomButton btnCancel;
        private WindowBar windowBar1;
    }
}
