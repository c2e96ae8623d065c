namespace RalneLio.Tools.OutlookComponent
{
    partial class Splash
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.label_Product = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_Company = new System.Windows.Forms.Label();
            this.timer_Close = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Product
            // 
            this.label_Product.BackColor = System.Drawing.Color.Transparent;
            this.label_Product.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Product.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Product.Location = new System.Drawing.Point(0, 70);
            this.label_Product.Name = "label_Product";
            this.label_Product.Size = new System.Drawing.Size(420, 45);
            this.label_Product.TabIndex = 0;
            this.label_Product.Text = "Outlook Component";
            this.label_Product.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Version.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Version.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Version.Location = new System.Drawing.Point(0, 115);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(420, 20);
            this.label_Version.TabIndex = 1;
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Company
            // 
            this.label_Company.BackColor = System.Drawing.Color.Transparent;
            this.label_Company.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Company.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Company.Location = new System.Drawing.Point(0, 200);
            this.label_Company.Name = "label_Company";
            this.label_Company.Size = new System.Drawing.Size(420, 20);
            this.label_Company.TabIndex = 2;
            this.label_Company.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_Close
            // 
            this.timer_Close.Interval = 2000;
            this.timer_Close.Tick += new System.EventHandler(this.timer_Close_Tick);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RalneLio.Tools.OutlookComponent.Properties.Resources.back3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.label_Company);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Product);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook Component";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_Company;
        private System.Windows.Forms.Timer timer_Close;
    }
}
