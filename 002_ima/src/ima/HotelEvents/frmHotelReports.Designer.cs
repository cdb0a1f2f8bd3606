using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ima.HotelEvents
{
    public class frmHotelReports : Repository.frmChildBase
    {
        ucReportStart _uc_StatItemfromSave;
        ucReportStart uc_StatItemfromSave1;

        public frmHotelReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Пример метода с обработчиком
        /// </summary>
        void Event_ButtonClick(Object Sender)
        {
        }


        void OnButton_StatItem_2(Object Sender)
        {
            //показываем окно "Статистика 2"
            dlgRepItemStatistics_2 Dlg = new dlgRepItemStatistics_2();
            Dlg.Setup();
            DialogResult DlgResult = Dlg.ShowDialog();
            Dlg.Dispose();
        }

        void OnButton_StatItem_3(Object Sender)
        {
            //показываем окно "Статистика 3"
            dlgRepItemStatistics_3 Dlg = new dlgRepItemStatistics_3();
            Dlg.Setup();
            DialogResult DlgResult = Dlg.ShowDialog();
            Dlg.Dispose();
        }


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHotelReports));
            this._uc_StatItemfromSave = new ima.ucReportStart();
            this.uc_StatItemfromSave1 = new ima.ucReportStart();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ButtonEditChange_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "DeleteEvents_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "FormSave.png");
            this.imlGridMenu.Images.SetKeyName(3, "change_provider.png");
            this.imlGridMenu.Images.SetKeyName(4, "script_update_ERP.png");
            // 
            // _uc_StatItemfromSave
            // 
            this._uc_StatItemfromSave.ButtonForeColor = System.Drawing.Color.Empty;
            this._uc_StatItemfromSave.ButtonText = "Cтатистика из истории \r\nотеля";
            this._uc_StatItemfromSave.ButtonWidth = 250;
            this._uc_StatItemfromSave.LabelText = "";
            this._uc_StatItemfromSave.Location = new System.Drawing.Point(12, 13);
            this._uc_StatItemfromSave.Name = "_uc_StatItemfromSave";
            this._uc_StatItemfromSave.Size = new System.Drawing.Size(428, 29);
            this._uc_StatItemfromSave.TabIndex = 8;
            this._uc_StatItemfromSave.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.OnButton_StatItem_2);
            // 
            // uc_StatItemfromSave1
            // 
            this.uc_StatItemfromSave1.ButtonForeColor = System.Drawing.Color.Empty;
            this.uc_StatItemfromSave1.ButtonText = "Статистика из истории \r\nответственных по " +
    "номерам отеля";
            this.uc_StatItemfromSave1.ButtonWidth = 250;
            this.uc_StatItemfromSave1.LabelText = "";
            this.uc_StatItemfromSave1.Location = new System.Drawing.Point(407, 236);
            this.uc_StatItemfromSave1.Name = "uc_StatItemfromSave1";
            this.uc_StatItemfromSave1.Size = new System.Drawing.Size(251, 34);
            this.uc_StatItemfromSave1.TabIndex = 9;
            this.uc_StatItemfromSave1.Visible = false;
            this.uc_StatItemfromSave1.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.OnButton_StatItem_3);
            // 
            // frmHotelReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 468);
            this.Controls.Add(this.uc_StatItemfromSave1);
            this.Controls.Add(this._uc_StatItemfromSave);
            this.Name = "frmHotelReports";
            this.Text = "Отчеты по отелям";
            this.ResumeLayout(false);

        }

    }
}
