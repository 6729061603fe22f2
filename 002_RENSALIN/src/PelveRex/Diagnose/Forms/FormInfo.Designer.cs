namespace RENSALIN.PelveRex.Diagnose.Forms
{
    partial class FormInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfo));
            this.PanelLogo = new System.Windows.Forms.Panel();
            this.DummyLineTop = new System.Windows.Forms.GroupBox();
            this.LabelProduct = new System.Windows.Forms.Label();
            this.LabelCopyright = new System.Windows.Forms.Label();
            this.LabelRightsReserved = new System.Windows.Forms.Label();
            this.DummyLineBottom = new System.Windows.Forms.GroupBox();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PanelLogo
            // 
            this.PanelLogo.BackColor = System.Drawing.Color.White;
            this.PanelLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelLogo.BackgroundImage")));
            this.PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PanelLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelLogo.Location = new System.Drawing.Point(0, 0);
            this.PanelLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelLogo.Name = "PanelLogo";
            this.PanelLogo.Size = new System.Drawing.Size(340, 97);
            this.PanelLogo.TabIndex = 0;
            // 
            // DummyLineTop
            // 
            this.DummyLineTop.Location = new System.Drawing.Point(-1, 97);
            this.DummyLineTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DummyLineTop.Name = "DummyLineTop";
            this.DummyLineTop.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DummyLineTop.Size = new System.Drawing.Size(345, 3);
            this.DummyLineTop.TabIndex = 1;
            this.DummyLineTop.TabStop = false;
            // 
            // LabelProduct
            // 
            this.LabelProduct.AutoSize = true;
            this.LabelProduct.Location = new System.Drawing.Point(20, 120);
            this.LabelProduct.Name = "LabelProduct";
            this.LabelProduct.Size = new System.Drawing.Size(177, 16);
            this.LabelProduct.TabIndex = 2;
            this.LabelProduct.Text = "E-Support Diagnose (0.1)";
            // 
            // LabelCopyright
            // 
            this.LabelCopyright.AutoSize = true;
            this.LabelCopyright.Location = new System.Drawing.Point(20, 151);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new System.Drawing.Size(309, 16);
            this.LabelCopyright.TabIndex = 3;
            this.LabelCopyright.Text = "© 2017 Northwind Tools B.V.";
            // 
            // LabelRightsReserved
            // 
            this.LabelRightsReserved.AutoSize = true;
            this.LabelRightsReserved.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRightsReserved.Location = new System.Drawing.Point(20, 182);
            this.LabelRightsReserved.Name = "LabelRightsReserved";
            this.LabelRightsReserved.Size = new System.Drawing.Size(153, 14);
            this.LabelRightsReserved.TabIndex = 4;
            this.LabelRightsReserved.Text = "Alle rechte vorbehalten";
            // 
            // DummyLineBottom
            // 
            this.DummyLineBottom.Location = new System.Drawing.Point(-1, 216);
            this.DummyLineBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DummyLineBottom.Name = "DummyLineBottom";
            this.DummyLineBottom.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DummyLineBottom.Size = new System.Drawing.Size(345, 3);
            this.DummyLineBottom.TabIndex = 5;
            this.DummyLineBottom.TabStop = false;
            // 
            // ButtonOk
            // 
            this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonOk.Location = new System.Drawing.Point(121, 234);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(105, 23);
            this.ButtonOk.TabIndex = 6;
            this.ButtonOk.Text = "Schliessen";
            this.ButtonOk.UseVisualStyleBackColor = true;
            // 
            // FormInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonOk;
            this.ClientSize = new System.Drawing.Size(340, 271);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.DummyLineBottom);
            this.Controls.Add(this.LabelRightsReserved);
            this.Controls.Add(this.LabelCopyright);
            this.Controls.Add(this.LabelProduct);
            this.Controls.Add(this.DummyLineTop);
            this.Controls.Add(this.PanelLogo);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info: E-Support Diagnose";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PanelLogo;
        private System.Windows.Forms.GroupBox DummyLineTop;
        private System.Windows.Forms.Label LabelProduct;
        private System.Windows.Forms.Label LabelCopyright;
        private System.Windows.Forms.Label LabelRightsReserved;
        private System.Windows.Forms.GroupBox DummyLineBottom;
        private System.Windows.Forms.Button ButtonOk;
    }
}
