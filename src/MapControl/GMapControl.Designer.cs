namespace MapControl
{
    partial class GMapControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SysGMapControl = new GMap.NET.WindowsForms.GMapControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Panl = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Slider = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_ZoomOut = new System.Windows.Forms.PictureBox();
            this.pictureBox_ZoomIn = new System.Windows.Forms.PictureBox();
            this.trackBar_MapZoom = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel_MapKey = new System.Windows.Forms.TableLayoutPanel();
            this.lblKey1 = new System.Windows.Forms.Label();
            this.lblKey2 = new System.Windows.Forms.Label();
            this.pictureBox_Key1_Image = new System.Windows.Forms.PictureBox();
            this.pictureBox_Key2_Image = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel_Panl.SuspendLayout();
            this.tableLayoutPanel_Slider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MapZoom)).BeginInit();
            this.tableLayoutPanel_MapKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Key1_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Key2_Image)).BeginInit();
            this.SuspendLayout();
            // 
            // SysGMapControl
            // 
            this.SysGMapControl.AutoScroll = true;
            this.SysGMapControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SysGMapControl.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.SysGMapControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SysGMapControl.Bearing = 0F;
            this.SysGMapControl.CanDragMap = true;
            this.SysGMapControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.SysGMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysGMapControl.EmptyTileColor = System.Drawing.Color.RoyalBlue;
            this.SysGMapControl.GrayScaleMode = false;
            this.SysGMapControl.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.SysGMapControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SysGMapControl.LevelsKeepInMemmory = 5;
            this.SysGMapControl.Location = new System.Drawing.Point(0, 0);
            this.SysGMapControl.Margin = new System.Windows.Forms.Padding(0);
            this.SysGMapControl.MarkersEnabled = true;
            this.SysGMapControl.MaxZoom = 25;
            this.SysGMapControl.MinZoom = 1;
            this.SysGMapControl.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionWithoutCenter;
            this.SysGMapControl.Name = "SysGMapControl";
            this.SysGMapControl.NegativeMode = false;
            this.SysGMapControl.PolygonsEnabled = true;
            this.SysGMapControl.RetryLoadTile = 0;
            this.SysGMapControl.RoutesEnabled = true;
            this.SysGMapControl.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Fractional;
            this.SysGMapControl.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.SysGMapControl.ShowTileGridLines = false;
            this.SysGMapControl.Size = new System.Drawing.Size(654, 465);
            this.SysGMapControl.TabIndex = 0;
            this.SysGMapControl.Zoom = 1D;
            this.SysGMapControl.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.SysGMapControl_OnMarkerClick);
            this.SysGMapControl.OnRouteClick += new GMap.NET.WindowsForms.RouteClick(this.SysGMapControl_OnRouteClick);
            this.SysGMapControl.OnMarkerEnter += new GMap.NET.WindowsForms.MarkerEnter(this.SysGMapControl_OnMarkerEnter);
            this.SysGMapControl.OnMapDrag += new GMap.NET.MapDrag(this.SysGMapControl_OnMapDrag);
            this.SysGMapControl.Load += new System.EventHandler(this.SysGMapControl_Load);
            this.SysGMapControl.LocationChanged += new System.EventHandler(this.SysGMapControl_LocationChanged);
            this.SysGMapControl.PaddingChanged += new System.EventHandler(this.SysGMapControl_PaddingChanged);
            this.SysGMapControl.Paint += new System.Windows.Forms.PaintEventHandler(this.SysGMapControl_Paint);
            this.SysGMapControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SysGMapControl_MouseMove);
            this.SysGMapControl.Move += new System.EventHandler(this.SysGMapControl_Move);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel_Panl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 378);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(654, 87);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel_Panl
            // 
            this.tableLayoutPanel_Panl.ColumnCount = 1;
            this.tableLayoutPanel_Panl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.95719F));
            this.tableLayoutPanel_Panl.Controls.Add(this.tableLayoutPanel_Slider, 0, 0);
            this.tableLayoutPanel_Panl.Controls.Add(this.tableLayoutPanel_MapKey, 0, 1);
            this.tableLayoutPanel_Panl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Panl.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Panl.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Panl.Name = "tableLayoutPanel_Panl";
            this.tableLayoutPanel_Panl.RowCount = 2;
            this.tableLayoutPanel_Panl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Panl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_Panl.Size = new System.Drawing.Size(654, 87);
            this.tableLayoutPanel_Panl.TabIndex = 3;
            // 
            // tableLayoutPanel_Slider
            // 
            this.tableLayoutPanel_Slider.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Slider.ColumnCount = 3;
            this.tableLayoutPanel_Slider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.68831F));
            this.tableLayoutPanel_Slider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.31169F));
            this.tableLayoutPanel_Slider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel_Slider.Controls.Add(this.pictureBox_ZoomOut, 2, 0);
            this.tableLayoutPanel_Slider.Controls.Add(this.pictureBox_ZoomIn, 0, 0);
            this.tableLayoutPanel_Slider.Controls.Add(this.trackBar_MapZoom, 1, 0);
            this.tableLayoutPanel_Slider.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Slider.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Slider.Name = "tableLayoutPanel_Slider";
            this.tableLayoutPanel_Slider.RowCount = 1;
            this.tableLayoutPanel_Slider.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Slider.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel_Slider.Size = new System.Drawing.Size(273, 33);
            this.tableLayoutPanel_Slider.TabIndex = 1;
            // 
            // pictureBox_ZoomOut
            // 
            this.pictureBox_ZoomOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_ZoomOut.Image = global::MapControl.Properties.Resources.zoom_in;
            this.pictureBox_ZoomOut.Location = new System.Drawing.Point(223, 0);
            this.pictureBox_ZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_ZoomOut.Name = "pictureBox_ZoomOut";
            this.pictureBox_ZoomOut.Padding = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pictureBox_ZoomOut.Size = new System.Drawing.Size(50, 33);
            this.pictureBox_ZoomOut.TabIndex = 2;
            this.pictureBox_ZoomOut.TabStop = false;
            this.pictureBox_ZoomOut.Click += new System.EventHandler(this.pictureBox_ZoomOut_Click);
            // 
            // pictureBox_ZoomIn
            // 
            this.pictureBox_ZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_ZoomIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_ZoomIn.Image = global::MapControl.Properties.Resources.zoom_out_1;
            this.pictureBox_ZoomIn.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_ZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_ZoomIn.Name = "pictureBox_ZoomIn";
            this.pictureBox_ZoomIn.Padding = new System.Windows.Forms.Padding(3);
            this.pictureBox_ZoomIn.Size = new System.Drawing.Size(26, 33);
            this.pictureBox_ZoomIn.TabIndex = 1;
            this.pictureBox_ZoomIn.TabStop = false;
            this.pictureBox_ZoomIn.Click += new System.EventHandler(this.pictureBox_ZoomIn_Click);
            // 
            // trackBar_MapZoom
            // 
            this.trackBar_MapZoom.BackColor = System.Drawing.Color.Gray;
            this.trackBar_MapZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar_MapZoom.LargeChange = 1;
            this.trackBar_MapZoom.Location = new System.Drawing.Point(26, 0);
            this.trackBar_MapZoom.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_MapZoom.Maximum = 75;
            this.trackBar_MapZoom.Minimum = 5;
            this.trackBar_MapZoom.Name = "trackBar_MapZoom";
            this.trackBar_MapZoom.Size = new System.Drawing.Size(197, 33);
            this.trackBar_MapZoom.TabIndex = 0;
            this.trackBar_MapZoom.TickFrequency = 2;
            this.trackBar_MapZoom.Value = 5;
            this.trackBar_MapZoom.ValueChanged += new System.EventHandler(this.trackBar_MapZoom_ValueChanged);
            // 
            // tableLayoutPanel_MapKey
            // 
            this.tableLayoutPanel_MapKey.BackColor = System.Drawing.Color.Gray;
            this.tableLayoutPanel_MapKey.ColumnCount = 4;
            this.tableLayoutPanel_MapKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.424084F));
            this.tableLayoutPanel_MapKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.57591F));
            this.tableLayoutPanel_MapKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_MapKey.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel_MapKey.Controls.Add(this.lblKey1, 1, 0);
            this.tableLayoutPanel_MapKey.Controls.Add(this.lblKey2, 3, 0);
            this.tableLayoutPanel_MapKey.Controls.Add(this.pictureBox_Key1_Image, 0, 0);
            this.tableLayoutPanel_MapKey.Controls.Add(this.pictureBox_Key2_Image, 2, 0);
            this.tableLayoutPanel_MapKey.Location = new System.Drawing.Point(0, 71);
            this.tableLayoutPanel_MapKey.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_MapKey.Name = "tableLayoutPanel_MapKey";
            this.tableLayoutPanel_MapKey.RowCount = 1;
            this.tableLayoutPanel_MapKey.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_MapKey.Size = new System.Drawing.Size(310, 16);
            this.tableLayoutPanel_MapKey.TabIndex = 3;
            // 
            // lblKey1
            // 
            this.lblKey1.AutoEllipsis = true;
            this.lblKey1.BackColor = System.Drawing.Color.Transparent;
            this.lblKey1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKey1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKey1.ForeColor = System.Drawing.Color.White;
            this.lblKey1.Location = new System.Drawing.Point(18, 0);
            this.lblKey1.Margin = new System.Windows.Forms.Padding(0);
            this.lblKey1.Name = "lblKey1";
            this.lblKey1.Size = new System.Drawing.Size(173, 16);
            this.lblKey1.TabIndex = 4;
            this.lblKey1.UseMnemonic = false;
            // 
            // lblKey2
            // 
            this.lblKey2.AutoEllipsis = true;
            this.lblKey2.BackColor = System.Drawing.Color.Transparent;
            this.lblKey2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKey2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKey2.ForeColor = System.Drawing.Color.White;
            this.lblKey2.Location = new System.Drawing.Point(215, 0);
            this.lblKey2.Margin = new System.Windows.Forms.Padding(0);
            this.lblKey2.Name = "lblKey2";
            this.lblKey2.Size = new System.Drawing.Size(95, 16);
            this.lblKey2.TabIndex = 5;
            this.lblKey2.UseMnemonic = false;
            // 
            // pictureBox_Key1_Image
            // 
            this.pictureBox_Key1_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Key1_Image.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Key1_Image.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Key1_Image.Name = "pictureBox_Key1_Image";
            this.pictureBox_Key1_Image.Size = new System.Drawing.Size(18, 16);
            this.pictureBox_Key1_Image.TabIndex = 0;
            this.pictureBox_Key1_Image.TabStop = false;
            // 
            // pictureBox_Key2_Image
            // 
            this.pictureBox_Key2_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Key2_Image.Location = new System.Drawing.Point(191, 0);
            this.pictureBox_Key2_Image.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Key2_Image.Name = "pictureBox_Key2_Image";
            this.pictureBox_Key2_Image.Size = new System.Drawing.Size(24, 16);
            this.pictureBox_Key2_Image.TabIndex = 1;
            this.pictureBox_Key2_Image.TabStop = false;
            // 
            // GMapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SysGMapControl);
            this.DoubleBuffered = true;
            this.Name = "GMapControl";
            this.Size = new System.Drawing.Size(654, 465);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel_Panl.ResumeLayout(false);
            this.tableLayoutPanel_Slider.ResumeLayout(false);
            this.tableLayoutPanel_Slider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MapZoom)).EndInit();
            this.tableLayoutPanel_MapKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Key1_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Key2_Image)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public GMap.NET.WindowsForms.GMapControl SysGMapControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Slider;
        private System.Windows.Forms.PictureBox pictureBox_ZoomOut;
        private System.Windows.Forms.PictureBox pictureBox_ZoomIn;
        private System.Windows.Forms.TrackBar trackBar_MapZoom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Panl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_MapKey;
        private System.Windows.Forms.Label lblKey2;
        private System.Windows.Forms.PictureBox pictureBox_Key1_Image;
        private System.Windows.Forms.PictureBox pictureBox_Key2_Image;
        private System.Windows.Forms.Label lblKey1;
    }
}
