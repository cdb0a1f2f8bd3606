/*
 * Draws one bar on a timeline. Setup fills the middle label, shows or hides the left and right
 * arrow labels, stores the project's IDs and type, and builds a vertical gradient from a hue.
 * Double-clicking the middle label opens a project dialog with those stored values. When that
 * dialog closes with OK, the control raises pItemEdited with the ID the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ima
{
    public class ucTimelineItem : UserControl
    {

        public int D_Start = 0;
        public int D_End = 0;
        public string Title = "";

        private pComponents.pPanel ucBase;
        public pComponents.pLabel lblRight;
        public pComponents.pLabel lblMiddle;
        public pComponents.pLabel lblLeft;

        /// <summary>
        /// Only Setup fills these; until then a double-click hands the dialog -1 IDs, an empty
        /// child list and pt_proj.
        /// </summary>
        private int proj_ID = -1;
        private int proj_parentID = -1;
        private string proj_childs = "";
        private SysEnums.seProjectType proj_type = SysEnums.seProjectType.pt_proj;

        private IContainer components = null;

        public ucTimelineItem()
        {
            InitializeComponent();
        }

        // deklarace uzivatelsky definovaneho eventu

        // definujeme novy datovy typ - tady je to handler (zpracovatel udalosti) realizovany jako procedura (nikoli funkce - ta by vracela navratovou hodnotu)
        // tomuto handleru (zpracovateli udalosti) muze byt predan jeden parametr - ID (zde je to integer - tedy cislo)
        // handlery - nazvy proceduri pro urcity typ - pokud je jich vice, pak bude realizovan multicast delegate (typ delegate = zpracovatel udalosti)
        public delegate void ItemEditedEventHandler(int ID);

        // deklarujeme, ze tato trida (UC) bude mit udalost (tudiz musi byt definovano, co bude udalost vyvolavat (viz dale)
        public event ItemEditedEventHandler pItemEdited = null;


        /// <summary>
        /// Calls every handler attached to pItemEdited; with no handler attached nothing happens.
        /// </summary>
        protected void OnItemEdited(int ID)
        {
            if (pItemEdited != null) pItemEdited(ID);   // vyvolej udalost
        }


        public void Setup(bool showLeft, bool showRight, string text, int projectID, int parentID, string childIDs, double hue, SysEnums.seProjectType type)
        {
            lblLeft.Visible = showLeft;
            lblRight.Visible = showRight;
            lblMiddle.Text = "№ " + text + "№ ";
            // Title keeps the label text with the added prefix and suffix, not the bare text
            // argument.
            Title = lblMiddle.Text;

           

            proj_ID = projectID;
            proj_parentID = parentID;
            proj_childs = childIDs;
            proj_type = type;

            // Both gradient colours start from red at brightness 0.6 and saturation 0.4 and then
            // take the given hue; the end colour is darkened to 0.35 and the control background to
            // 0.29.
            Color _StartBack = Color.Red;
            _StartBack = RGBHSL.SetBrightness(_StartBack, 0.6);
            _StartBack = RGBHSL.SetSaturation(_StartBack, 0.4);
            Color _EndBack = RGBHSL.SetHue(_StartBack, hue);
            _StartBack = RGBHSL.SetHue(_StartBack, hue);
            _EndBack = RGBHSL.SetBrightness(_EndBack, 0.35);


            ucBase.GradientStartColor = _StartBack;
            ucBase.GradientEndColor = _EndBack;
            this.BackColor = RGBHSL.SetBrightness(_EndBack, 0.29);
        }

        private void lblMiddle_DoubleClick(object sender, EventArgs e)
        {

            dlgProject dProp = new dlgProject();

          

            dProp.Setup(proj_ID, proj_parentID, proj_childs, proj_type);
            DialogResult dResult = dProp.ShowDialog();
            // The returned ID is read before the dialog is disposed, and the event is raised only
            // on OK, so cancelling never notifies listeners.
            int returnedID = dProp.recID;
            dProp.Dispose();
            if (dResult == DialogResult.OK)
            {
                OnItemEdited(returnedID);
            }
        }

        private void lblMiddle_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The one-pixel Padding around the docked panel lets the control's BackColor show as a
        /// thin frame.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBase = new pComponents.pPanel();
            this.lblMiddle = new pComponents.pLabel();
            this.lblRight = new pComponents.pLabel();
            this.lblLeft = new pComponents.pLabel();
            this.ucBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBase
            // 
            this.ucBase.Controls.Add(this.lblMiddle);
            this.ucBase.Controls.Add(this.lblRight);
            this.ucBase.Controls.Add(this.lblLeft);
            this.ucBase.Dock = DockStyle.Fill;
            this.ucBase.Gradient = true;
            this.ucBase.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.ucBase.GradientEndColor = Color.Gray;
            this.ucBase.GradientStartColor = Color.Silver;
            this.ucBase.Location = new Point(1, 1);
            this.ucBase.Name = "ucBase";
            this.ucBase.Size = new Size(136, 18);
            this.ucBase.TabIndex = 0;
            // 
            // lblMiddle
            // 
            this.lblMiddle.BackColor = Color.Transparent;
            this.lblMiddle.Dock = DockStyle.Fill;
            this.lblMiddle.ForeColor = Color.White;
            this.lblMiddle.Int1 = 0;
            this.lblMiddle.Location = new Point(19, 0);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.pText1 = "";
            this.lblMiddle.pText2 = "";
            this.lblMiddle.pText3 = "";
            this.lblMiddle.Size = new Size(104, 18);
            this.lblMiddle.TabIndex = 0;
            this.lblMiddle.Text = "";
            this.lblMiddle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMiddle.UseCompatibleTextRendering = true;
            this.lblMiddle.Click += new EventHandler(this.lblMiddle_Click);
            this.lblMiddle.DoubleClick += new EventHandler(this.lblMiddle_DoubleClick);
            // 
            // lblRight
            // 
            this.lblRight.BackColor = Color.Transparent;
            this.lblRight.Dock = DockStyle.Right;
            this.lblRight.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRight.ForeColor = Color.White;
            this.lblRight.Int1 = 0;
            this.lblRight.Location = new Point(123, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.pText1 = "";
            this.lblRight.pText2 = "";
            this.lblRight.pText3 = "";
            this.lblRight.Size = new Size(13, 18);
            this.lblRight.TabIndex = 0;
            this.lblRight.Text = ">";
            this.lblRight.TextAlign = ContentAlignment.MiddleCenter;
            this.lblRight.UseCompatibleTextRendering = true;
            // 
            // lblLeft
            // 
            this.lblLeft.BackColor = Color.Transparent;
            this.lblLeft.Dock = DockStyle.Left;
            this.lblLeft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLeft.ForeColor = Color.White;
            this.lblLeft.Int1 = 0;
            this.lblLeft.Location = new Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.pText1 = "";
            this.lblLeft.pText2 = "";
            this.lblLeft.pText3 = "";
            this.lblLeft.Size = new Size(19, 18);
            this.lblLeft.TabIndex = 0;
            this.lblLeft.Text = "<";
            this.lblLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLeft.UseCompatibleTextRendering = true;
            // 
            // ucTimelineItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.Controls.Add(this.ucBase);
            this.Margin = new Padding(0);
            this.Name = "ucTimelineItem";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 20);
            this.ucBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
