namespace VelveLia.IGameManager.Profile
{
    partial class ProfileForm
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
            lblFolder = new System.Windows.Forms.Label();
            txtFolder = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            btnBrowseFolder = new CustomButton();
            lblExe = new System.Windows.Forms.Label();
            txtExe = new System.Windows.Forms.TextBox();
            panel2 = new System.Windows.Forms.Panel();
            btnBrowseExe = new CustomButton();
            lblMulti = new System.Windows.Forms.Label();
            txtMulti = new System.Windows.Forms.TextBox();
            panel3 = new System.Windows.Forms.Panel();
            btnBrowseMulti = new CustomButton();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel4 = new System.Windows.Forms.Panel();
            btnOK = new CustomButton();
            panel5 = new System.Windows.Forms.Panel();
            btnCancel = new CustomButton();
            windowBar1 = new WindowBar();
            formBG.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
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
            formBG.Size = new System.Drawing.Size(460, 260);
            formBG.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel1.Controls.Add(lblName, 0, 0);
            tableLayoutPanel1.Controls.Add(txtName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblFolder, 0, 2);
            tableLayoutPanel1.Controls.Add(txtFolder, 0, 3);
            tableLayoutPanel1.Controls.Add(panel1, 1, 3);
            tableLayoutPanel1.Controls.Add(lblExe, 0, 4);
            tableLayoutPanel1.Controls.Add(txtExe, 0, 5);
            tableLayoutPanel1.Controls.Add(panel2, 1, 5);
            tableLayoutPanel1.Controls.Add(lblMulti, 0, 6);
            tableLayoutPanel1.Controls.Add(txtMulti, 0, 7);
            tableLayoutPanel1.Controls.Add(panel3, 1, 7);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 8);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 9;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(440, 240);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblName, 2);
            lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblName.Location = new System.Drawing.Point(3, 3);
            lblName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(434, 19);
            lblName.TabIndex = 0;
            lblName.Text = "Nome:";
            // 
            // txtName
            // 
            txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayoutPanel1.SetColumnSpan(txtName, 2);
            txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtName.Location = new System.Drawing.Point(3, 25);
            txtName.Margin = new System.Windows.Forms.Padding(3);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(434, 20);
            txtName.TabIndex = 1;
            // 
            // lblFolder
            // 
            lblFolder.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblFolder, 2);
            lblFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFolder.Location = new System.Drawing.Point(3, 53);
            lblFolder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lblFolder.Name = "lblFolder";
            lblFolder.Size = new System.Drawing.Size(434, 19);
            lblFolder.TabIndex = 2;
            lblFolder.Text = "Pasta do jogo:";
            // 
            // txtFolder
            // 
            txtFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFolder.Location = new System.Drawing.Point(3, 75);
            txtFolder.Margin = new System.Windows.Forms.Padding(3);
            txtFolder.Name = "txtFolder";
            txtFolder.Size = new System.Drawing.Size(398, 20);
            txtFolder.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnBrowseFolder);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(404, 72);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(3);
            panel1.Size = new System.Drawing.Size(36, 28);
            panel1.TabIndex = 4;
            // 
            // btnBrowseFolder
            // 
            btnBrowseFolder.ButtonBackColor = System.Drawing.Color.White;
            btnBrowseFolder.ButtonBackgroundImage = null;
            btnBrowseFolder.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnBrowseFolder.ButtonBorderClickable = false;
            btnBrowseFolder.ButtonBorderColor = System.Drawing.Color.Black;
            btnBrowseFolder.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnBrowseFolder.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnBrowseFolder.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseFolder.ButtonForeColor = System.Drawing.Color.Black;
            btnBrowseFolder.ButtonHighlight = false;
            btnBrowseFolder.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnBrowseFolder.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnBrowseFolder.ButtonText = "...";
            btnBrowseFolder.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBrowseFolder.Location = new System.Drawing.Point(3, 3);
            btnBrowseFolder.Margin = new System.Windows.Forms.Padding(0);
            btnBrowseFolder.Name = "btnBrowseFolder";
            btnBrowseFolder.Size = new System.Drawing.Size(30, 22);
            btnBrowseFolder.TabIndex = 0;
            btnBrowseFolder.MouseDown += btnBrowseFolder_MouseDown;
            // 
            // lblExe
            // 
            lblExe.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblExe, 2);
            lblExe.Dock = System.Windows.Forms.DockStyle.Fill;
            lblExe.Location = new System.Drawing.Point(3, 103);
            lblExe.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lblExe.Name = "lblExe";
            lblExe.Size = new System.Drawing.Size(434, 19);
            lblExe.TabIndex = 5;
            lblExe.Text = "Executável do jogo:";
            // 
            // txtExe
            // 
            txtExe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtExe.Dock = System.Windows.Forms.DockStyle.Fill;
            txtExe.Location = new System.Drawing.Point(3, 125);
            txtExe.Margin = new System.Windows.Forms.Padding(3);
            txtExe.Name = "txtExe";
            txtExe.Size = new System.Drawing.Size(398, 20);
            txtExe.TabIndex = 6;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnBrowseExe);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(404, 122);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(3);
            panel2.Size = new System.Drawing.Size(36, 28);
            panel2.TabIndex = 7;
            // 
            // btnBrowseExe
            // 
            btnBrowseExe.ButtonBackColor = System.Drawing.Color.White;
            btnBrowseExe.ButtonBackgroundImage = null;
            btnBrowseExe.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnBrowseExe.ButtonBorderClickable = false;
            btnBrowseExe.ButtonBorderColor = System.Drawing.Color.Black;
            btnBrowseExe.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnBrowseExe.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnBrowseExe.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseExe.ButtonForeColor = System.Drawing.Color.Black;
            btnBrowseExe.ButtonHighlight = false;
            btnBrowseExe.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnBrowseExe.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnBrowseExe.ButtonText = "...";
            btnBrowseExe.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseExe.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBrowseExe.Location = new System.Drawing.Point(3, 3);
            btnBrowseExe.Margin = new System.Windows.Forms.Padding(0);
            btnBrowseExe.Name = "btnBrowseExe";
            btnBrowseExe.Size = new System.Drawing.Size(30, 22);
            btnBrowseExe.TabIndex = 0;
            btnBrowseExe.MouseDown += btnBrowseExe_MouseDown;
            // 
            // lblMulti
            // 
            lblMulti.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblMulti, 2);
            lblMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMulti.Location = new System.Drawing.Point(3, 153);
            lblMulti.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lblMulti.Name = "lblMulti";
            lblMulti.Size = new System.Drawing.Size(434, 19);
            lblMulti.TabIndex = 8;
            lblMulti.Text = "Executável multiplayer (opcional):";
            // 
            // txtMulti
            // 
            txtMulti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            txtMulti.Location = new System.Drawing.Point(3, 175);
            txtMulti.Margin = new System.Windows.Forms.Padding(3);
            txtMulti.Name = "txtMulti";
            txtMulti.Size = new System.Drawing.Size(398, 20);
            txtMulti.TabIndex = 9;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnBrowseMulti);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(404, 172);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(3);
            panel3.Size = new System.Drawing.Size(36, 28);
            panel3.TabIndex = 10;
            // 
            // btnBrowseMulti
            // 
            btnBrowseMulti.ButtonBackColor = System.Drawing.Color.White;
            btnBrowseMulti.ButtonBackgroundImage = null;
            btnBrowseMulti.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnBrowseMulti.ButtonBorderClickable = false;
            btnBrowseMulti.ButtonBorderColor = System.Drawing.Color.Black;
            btnBrowseMulti.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnBrowseMulti.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnBrowseMulti.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseMulti.ButtonForeColor = System.Drawing.Color.Black;
            btnBrowseMulti.ButtonHighlight = false;
            btnBrowseMulti.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnBrowseMulti.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnBrowseMulti.ButtonText = "...";
            btnBrowseMulti.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBrowseMulti.Location = new System.Drawing.Point(3, 3);
            btnBrowseMulti.Margin = new System.Windows.Forms.Padding(0);
            btnBrowseMulti.Name = "btnBrowseMulti";
            btnBrowseMulti.Size = new System.Drawing.Size(30, 22);
            btnBrowseMulti.TabIndex = 0;
            btnBrowseMulti.MouseDown += btnBrowseMulti_MouseDown;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 2);
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            tableLayoutPanel2.Controls.Add(panel4, 1, 0);
            tableLayoutPanel2.Controls.Add(panel5, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 210);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(440, 30);
            tableLayoutPanel2.TabIndex = 11;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnOK);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(248, 0);
            panel4.Margin = new System.Windows.Forms.Padding(0);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(3);
            panel4.Size = new System.Drawing.Size(96, 30);
            panel4.TabIndex = 0;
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
            btnOK.Size = new System.Drawing.Size(90, 24);
            btnOK.TabIndex = 0;
            btnOK.MouseDown += btnOK_MouseDown;
            // 
            // panel5
            // 
            panel5.Controls.Add(btnCancel);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(344, 0);
            panel5.Margin = new System.Windows.Forms.Padding(0);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(3);
            panel5.Size = new System.Drawing.Size(96, 30);
            panel5.TabIndex = 1;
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
            btnCancel.Size = new System.Drawing.Size(90, 24);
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
            windowBar1.Size = new System.Drawing.Size(460, 30);
            windowBar1.TabIndex = 0;
            windowBar1.Title = "Perfil de jogo";
            // 
            // ProfileForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 290);
            ControlBox = false;
            Controls.Add(formBG);
            Controls.Add(windowBar1);
            DisplayHeader = false;
            Movable = false;
            Name = "ProfileForm";
            Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            Resizable = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Perfil de jogo";
            formBG.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private WindowBar windowBar1;
        private System.Windows.Forms.Panel formBG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.Label lblExe;
        private System.Windows.Forms.Label lblMulti;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.TextBox txtExe;
        private System.Windows.Forms.TextBox txtMulti;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private CustomButton btnBrowseFolder;
        private CustomButton btnBrowseExe;
        private CustomButton btnBrowseMulti;
        private CustomButton btnOK;
        private CustomButton btnCancel;
    }
}
