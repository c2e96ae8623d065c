namespace GalneVan.Widgets.BriroNex.TabPages.View
{
    partial class PropertiesView
    { 
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        System.Windows.Forms.PropertyGrid m_propertyGrid;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            try
            {
                if (disposing)
                    DisposeMembers();
            }
            catch (System.Exception ObjException)
            {
                MainUserControl.LogError(CLASS_NAME, "  Dispose", ObjException);
            }     

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // m_propertyGrid
            // 
            this.m_propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.m_propertyGrid.Margin = new System.Windows.Forms.Padding(0);
            this.m_propertyGrid.Name = "m_propertyGrid";
            this.m_propertyGrid.Size = new System.Drawing.Size(150, 150);
            this.m_propertyGrid.TabIndex = 0;
            // 
            // PropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.m_propertyGrid);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PropertiesView";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
