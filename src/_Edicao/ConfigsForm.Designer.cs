namespace VelveLia._Edicao
{
    partial class ConfigsForm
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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblTheme = new System.Windows.Forms.Label();
            lblStyle = new System.Windows.Forms.Label();
            cbTheme = new System.Windows.Forms.ComboBox();
            cbStyle = new System.Windows.Forms.ComboBox();
            btnClose = new CustomButton();
            windowBar1 = new WindowBar();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblTheme, 0, 0);
            tableLayoutPanel1.Controls.Add(cbTheme, 1, 0);
            tableLayoutPanel1.Controls.Add(lblStyle, 0, 1);
            tableLayoutPanel1.Controls.Add(cbStyle, 1, 1);
            tableLayoutPanel1.Controls.Add(btnClose, 1, 3);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(1, 30);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.Size = new System.Drawing.Size(338, 149);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // lblTheme
            // 
            lblTheme.AutoSize = true;
            lblTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTheme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTheme.Location = new System.Drawing.Point(13, 10);
            lblTheme.Name = "lblTheme";
            lblTheme.Size = new System.Drawing.Size(84, 30);
            lblTheme.TabIndex = 0;
            lblTheme.Text = "Tema:";
            lblTheme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStyle
            // 
            lblStyle.AutoSize = true;
            lblStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            lblStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblStyle.Location = new System.Drawing.Point(13, 40);
            lblStyle.Name = "lblStyle";
            lblStyle.Size = new System.Drawing.Size(84, 30);
            lblStyle.TabIndex = 2;
            lblStyle.Text = "Estilo:";
            lblStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTheme
            // 
            cbTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            cbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTheme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbTheme.FormattingEnabled = true;
            cbTheme.Location = new System.Drawing.Point(103, 13);
            cbTheme.Name = "cbTheme";
            cbTheme.Size = new System.Drawing.Size(224, 21);
            cbTheme.TabIndex = 1;
            cbTheme.SelectedIndexChanged += cbTheme_SelectedIndexChanged;
            // 
            // cbStyle
            // 
            cbStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cbStyle.FormattingEnabled = true;
            cbStyle.Location = new System.Drawing.Point(103, 43);
            cbStyle.Name = "cbStyle";
            cbStyle.Size = new System.Drawing.Size(224, 21);
            cbStyle.TabIndex = 3;
            cbStyle.SelectedIndexChanged += cbStyle_SelectedIndexChanged;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnClose.ButtonBackColor = System.Drawing.Color.White;
            btnClose.ButtonBackgroundImage = null;
            btnClose.ButtonBackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnClose.ButtonBorderClickable = false;
            btnClose.ButtonBorderColor = System.Drawing.Color.Black;
            btnClose.ButtonBorderHighlightColor = System.Drawing.Color.Empty;
            btnClose.ButtonBorderWidth = new System.Windows.Forms.Padding(1);
            btnClose.ButtonFont = new System.Drawing.Font("Yu Gothic UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClose.ButtonForeColor = System.Drawing.Color.Black;
            btnClose.ButtonHighlight = false;
            btnClose.ButtonHighlightBackColor = System.Drawing.Color.Empty;
            btnClose.ButtonHighlightForeColor = System.Drawing.Color.Empty;
            btnClose.ButtonText = "Fechar";
            btnClose.ButtonTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnClose.Location = new System.Drawing.Point(227, 111);
            btnClose.Margin = new System.Windows.Forms.Padding(3);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(100, 26);
            btnClose.TabIndex = 4;
            btnClose.MouseDown += btnClose_MouseDown;
            // 
            // windowBar1
            // 
            windowBar1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            windowBar1.BaseHeight = 30;
            windowBar1.CloseButton = true;
            windowBar1.DarkMode = true;
            windowBar1.FixedPos = new System.Drawing.Point(0, 0);
            windowBar1.FixExtraWidth = false;
            windowBar1.Location = new System.Drawing.Point(0, 0);
            windowBar1.Margin = new System.Windows.Forms.Padding(0);
            windowBar1.MaximizeButton = false;
            windowBar1.MetroStyle = MetroFramework.MetroColorStyle.Green;
            windowBar1.MetroTheme = MetroFramework.MetroThemeStyle.Light;
            windowBar1.MinimizeButton = false;
            windowBar1.Name = "windowBar1";
            windowBar1.Owner = this;
            windowBar1.ShowIcon = false;
            windowBar1.Size = new System.Drawing.Size(340, 30);
            windowBar1.TabIndex = 0;
            windowBar1.Title = "Configurações";
            // 
            // ConfigsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(340, 180);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(windowBar1);
            DisplayHeader = false;
            Movable = false;
            Name = "ConfigsForm";
            Padding = new System.Windows.Forms.Padding(1, 30, 1, 1);
            Resizable = false;
            ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Configurações";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private WindowBar windowBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTheme;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.ComboBox cbTheme;
        private System.Windows.Forms.ComboBox cbStyle;
        private CustomButton btnClose;
    }
}
