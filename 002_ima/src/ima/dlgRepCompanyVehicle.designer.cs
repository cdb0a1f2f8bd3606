using System.Windows.Forms;
using pComponents;
namespace ima
{
    partial class dlgRepCompanyVehicle
    {
        private pComponents.pButton pButton1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepCompanyVehicle));
            this.pButton1 = new pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-360, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 22);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "green-rect.png");
            this.imlGridMenu.Images.SetKeyName(1, "black-rect.png");
            this.imlGridMenu.Images.SetKeyName(2, "red-rect.png");
            this.imlGridMenu.Images.SetKeyName(3, "yellow-rect.png");
            this.imlGridMenu.Images.SetKeyName(4, "lightBlue-rect.png");
            // 
            // pButton1
            // 
            this.pButton1.ForeColor = System.Drawing.Color.DimGray;
            this.pButton1.Location = new System.Drawing.Point(12, 46);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(100, 27);
            this.pButton1.TabIndex = 2;
            this.pButton1.Text = "Refrescar";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.dlgRepCompanyVehicle_Load);
            // 
            // dlgRepCompanyVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepCompanyVehicle";
            this.Text = "Reporte de Vehículos por Compañía";
            this.Load += new System.EventHandler(this.dlgRepCompanyVehicle_Load1);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
