namespace ima.HotelEvents
{
    public partial class frmHotelWeeklyView : Repository.frmChildBase
    {
        private pComponents.pToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private UserControls.ucHotelTimeLineWeek ucHotelTimeLineWeek1;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHotelWeeklyView));
            this.toolStripMenu = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.ucHotelTimeLineWeek1 = new ima.UserControls.ucHotelTimeLineWeek();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425)")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "Reports.png");
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStripMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStripMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStripMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripMenu.Size = new System.Drawing.Size(917, 31);
            this.toolStripMenu.TabIndex = 26;
            this.toolStripMenu.Text = "toolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbRefresh.Text = "tsbRefresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // ucHotelTimeLineWeek1
            // 
            this.ucHotelTimeLineWeek1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHotelTimeLineWeek1.Location = new System.Drawing.Point(0, 31);
            this.ucHotelTimeLineWeek1.Name = "ucHotelTimeLineWeek1";
            this.ucHotelTimeLineWeek1.Size = new System.Drawing.Size(917, 603);
            this.ucHotelTimeLineWeek1.TabIndex = 27;
            // 
            // frmHotelWeeklyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 634);
            this.Controls.Add(this.ucHotelTimeLineWeek1);
            this.Controls.Add(this.toolStripMenu);
            this.Name = "frmHotelWeeklyView";
            this.Text = "frmHotelWeeklyView";
            this.Load += new System.EventHandler(this.frmHotelWeeklyView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHotelWeeklyView_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
