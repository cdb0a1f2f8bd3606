namespace ima
{
    partial class ucDraggableTreeView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvDraggable = new pComponents.pTreeView();
            this.SuspendLayout();
            // 
            // tvDraggable
            // 
            this.tvDraggable.AllowDrop = true;
            this.tvDraggable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDraggable.Location = new System.Drawing.Point(0, 0);
            this.tvDraggable.Name = "tvDraggable";
            this.tvDraggable.ShowNodeToolTips = true;
            this.tvDraggable.Size = new System.Drawing.Size(205, 316);
            this.tvDraggable.TabIndex = 0;
            this.tvDraggable.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDraggable_ItemDrag);
            this.tvDraggable.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDraggable_DragDrop);
            this.tvDraggable.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDraggable_DragEnter);
            this.tvDraggable.DragOver += new System.Windows.Forms.DragEventHandler(this.tvDraggable_DragOver);
            this.tvDraggable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvDraggable_MouseDown);
            this.tvDraggable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvDraggable_MouseUp);
            // 
            // ucDraggableTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvDraggable);
            this.Name = "ucDraggableTreeView";
            this.Size = new System.Drawing.Size(205, 316);
            this.ResumeLayout(false);

        }

        #endregion

        public pComponents.pTreeView tvDraggable;
    }
}
