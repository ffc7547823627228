namespace VelveLia._Edicao
{
    partial class SobreForm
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
            lblNome = new System.Windows.Forms.Label();
            lblVersao = new System.Windows.Forms.Label();
            lblEmpresa = new System.Windows.Forms.Label();
            btnClose = new CustomButton();
            windowBar1 = new WindowBar();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblNome, 0, 0);
            tableLayoutPanel1.Controls.Add(lblVersao, 0, 1);
            tableLayoutPanel1.Controls.Add(lblEmpresa, 0, 2);
            tableLayoutPanel1.Controls.Add(btnClose, 0, 4);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(1, 30);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.Size = new System.Drawing.Size(338, 169);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.Dock = System.Windows.Forms.DockStyle.Fill;
            lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNome.Location = new System.Drawing.Point(13, 10);
            lblNome.Name = "lblNome";
            lblNome.Size = new System.Drawing.Size(314, 36);
            lblNome.TabIndex = 0;
            lblNome.Text = "VelveLia";
            lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersao
            // 
            lblVersao.AutoSize = true;
            lblVersao.Dock = System.Windows.Forms.DockStyle.Fill;
            lblVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVersao.Location = new System.Drawing.Point(13, 46);
            lblVersao.Name = "lblVersao";
            lblVersao.Size = new System.Drawing.Size(314, 24);
            lblVersao.TabIndex = 1;
            lblVersao.Text = "Versão:";
            lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmpresa
            // 
            lblEmpresa.AutoSize = true;
            lblEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblEmpresa.Location = new System.Drawing.Point(13, 70);
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Size = new System.Drawing.Size(314, 24);
            lblEmpresa.TabIndex = 2;
            lblEmpresa.Text = "Empresa";
            lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            btnClose.Location = new System.Drawing.Point(227, 131);
            btnClose.Margin = new System.Windows.Forms.Padding(3);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(100, 26);
            btnClose.TabIndex = 3;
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
            windowBar1.Title = "Sobre";
            // 
            // SobreForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(340, 200);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(windowBar1);
            DisplayHeader = false;
            Movable = false;
            Name = "SobreForm";
            Padding = new System.Windows.Forms.Padding(1, 30, 1, 1);
            Resizable = false;
            ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Sobre";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private WindowBar windowBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.Label lblEmpresa;
        private CustomButton btnClose;
    }
}
