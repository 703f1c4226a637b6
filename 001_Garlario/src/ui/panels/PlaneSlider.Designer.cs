namespace Garlario.ui.panels
{
    partial class PlaneSlider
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
            this.SliderPlaneFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPrevious = new System.Windows.Forms.Panel();
            this.navigateLeftpictureBox = new System.Windows.Forms.PictureBox();
            this.previousRowPictureBox = new System.Windows.Forms.PictureBox();
            this.goFirstPictureBox = new System.Windows.Forms.PictureBox();
            this.panelNext = new System.Windows.Forms.Panel();
            this.navigateRightPictureBox = new System.Windows.Forms.PictureBox();
            this.nextRowPictureBox = new System.Windows.Forms.PictureBox();
            this.goLastPictureBox = new System.Windows.Forms.PictureBox();
            this.previousPB = new System.Windows.Forms.PictureBox();
            this.nextPB = new System.Windows.Forms.PictureBox();
            this.panelPrevious.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigateLeftpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goFirstPictureBox)).BeginInit();
            this.panelNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigateRightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goLastPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPB)).BeginInit();
            this.SuspendLayout();
            // 
            // SliderPlaneFlowLayoutPanel
            // 
            this.SliderPlaneFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SliderPlaneFlowLayoutPanel.Location = new System.Drawing.Point(60, 0);
            this.SliderPlaneFlowLayoutPanel.Name = "SliderPlaneFlowLayoutPanel";
            this.SliderPlaneFlowLayoutPanel.Size = new System.Drawing.Size(1233, 200);
            this.SliderPlaneFlowLayoutPanel.TabIndex = 14;
            // 
            // panelPrevious
            // 
            this.panelPrevious.Controls.Add(this.navigateLeftpictureBox);
            this.panelPrevious.Controls.Add(this.previousRowPictureBox);
            this.panelPrevious.Controls.Add(this.goFirstPictureBox);
            this.panelPrevious.Location = new System.Drawing.Point(0, 88);
            this.panelPrevious.Name = "panelPrevious";
            this.panelPrevious.Size = new System.Drawing.Size(61, 25);
            this.panelPrevious.TabIndex = 21;
            this.panelPrevious.Visible = false;
            this.panelPrevious.MouseLeave += new System.EventHandler(this.panelPrevious_MouseLeave);
            // 
            // navigateLeftpictureBox
            // 
            this.navigateLeftpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigateLeftpictureBox.Image = global::Garlario.Properties.Resources.leftarrow;
            this.navigateLeftpictureBox.Location = new System.Drawing.Point(40, 1);
            this.navigateLeftpictureBox.Name = "navigateLeftpictureBox";
            this.navigateLeftpictureBox.Size = new System.Drawing.Size(21, 22);
            this.navigateLeftpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigateLeftpictureBox.TabIndex = 15;
            this.navigateLeftpictureBox.TabStop = false;
            this.navigateLeftpictureBox.Click += new System.EventHandler(this.navigateLeftpictureBox_Click);
            // 
            // previousRowPictureBox
            // 
            this.previousRowPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousRowPictureBox.Image = global::Garlario.Properties.Resources.previousRow;
            this.previousRowPictureBox.Location = new System.Drawing.Point(19, 2);
            this.previousRowPictureBox.Name = "previousRowPictureBox";
            this.previousRowPictureBox.Size = new System.Drawing.Size(21, 22);
            this.previousRowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousRowPictureBox.TabIndex = 18;
            this.previousRowPictureBox.TabStop = false;
            this.previousRowPictureBox.Click += new System.EventHandler(this.previousRowPictureBox_Click);
            // 
            // goFirstPictureBox
            // 
            this.goFirstPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.goFirstPictureBox.Image = global::Garlario.Properties.Resources.goFirst;
            this.goFirstPictureBox.Location = new System.Drawing.Point(0, 2);
            this.goFirstPictureBox.Name = "goFirstPictureBox";
            this.goFirstPictureBox.Size = new System.Drawing.Size(21, 22);
            this.goFirstPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.goFirstPictureBox.TabIndex = 19;
            this.goFirstPictureBox.TabStop = false;
            this.goFirstPictureBox.Click += new System.EventHandler(this.goFirstPictureBox_Click);
            // 
            // panelNext
            // 
            this.panelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNext.Controls.Add(this.navigateRightPictureBox);
            this.panelNext.Controls.Add(this.nextRowPictureBox);
            this.panelNext.Controls.Add(this.goLastPictureBox);
            this.panelNext.Location = new System.Drawing.Point(1295, 87);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new System.Drawing.Size(61, 25);
            this.panelNext.TabIndex = 24;
            this.panelNext.Visible = false;
            this.panelNext.MouseLeave += new System.EventHandler(this.panelNext_MouseLeave);
            // 
            // navigateRightPictureBox
            // 
            this.navigateRightPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.navigateRightPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigateRightPictureBox.Image = global::Garlario.Properties.Resources.rightarrow;
            this.navigateRightPictureBox.Location = new System.Drawing.Point(0, 2);
            this.navigateRightPictureBox.Name = "navigateRightPictureBox";
            this.navigateRightPictureBox.Size = new System.Drawing.Size(21, 22);
            this.navigateRightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.navigateRightPictureBox.TabIndex = 16;
            this.navigateRightPictureBox.TabStop = false;
            this.navigateRightPictureBox.Click += new System.EventHandler(this.navigateRightPictureBox_Click);
            // 
            // nextRowPictureBox
            // 
            this.nextRowPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextRowPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextRowPictureBox.Image = global::Garlario.Properties.Resources.nextRow;
            this.nextRowPictureBox.Location = new System.Drawing.Point(22, 2);
            this.nextRowPictureBox.Name = "nextRowPictureBox";
            this.nextRowPictureBox.Size = new System.Drawing.Size(21, 22);
            this.nextRowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextRowPictureBox.TabIndex = 17;
            this.nextRowPictureBox.TabStop = false;
            this.nextRowPictureBox.Click += new System.EventHandler(this.nextRowPictureBox_Click);
            // 
            // goLastPictureBox
            // 
            this.goLastPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.goLastPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.goLastPictureBox.Image = global::Garlario.Properties.Resources.goLastpng;
            this.goLastPictureBox.Location = new System.Drawing.Point(42, 2);
            this.goLastPictureBox.Name = "goLastPictureBox";
            this.goLastPictureBox.Size = new System.Drawing.Size(21, 22);
            this.goLastPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.goLastPictureBox.TabIndex = 20;
            this.goLastPictureBox.TabStop = false;
            this.goLastPictureBox.Click += new System.EventHandler(this.goLastPictureBox_Click);
            // 
            // previousPB
            // 
            this.previousPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousPB.Image = global::Garlario.Properties.Resources.leftarrow;
            this.previousPB.Location = new System.Drawing.Point(40, 90);
            this.previousPB.Name = "previousPB";
            this.previousPB.Size = new System.Drawing.Size(21, 22);
            this.previousPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousPB.TabIndex = 22;
            this.previousPB.TabStop = false;
            this.previousPB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.previousPB_MouseClick);
            this.previousPB.MouseEnter += new System.EventHandler(this.previousPB_MouseEnter);
            // 
            // nextPB
            // 
            this.nextPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextPB.Image = global::Garlario.Properties.Resources.rightarrow;
            this.nextPB.Location = new System.Drawing.Point(1295, 89);
            this.nextPB.Name = "nextPB";
            this.nextPB.Size = new System.Drawing.Size(21, 22);
            this.nextPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextPB.TabIndex = 23;
            this.nextPB.TabStop = false;
            this.nextPB.MouseEnter += new System.EventHandler(this.nextPB_MouseEnter);
            // 
            // PlaneSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelNext);
            this.Controls.Add(this.panelPrevious);
            this.Controls.Add(this.previousPB);
            this.Controls.Add(this.nextPB);
            this.Controls.Add(this.SliderPlaneFlowLayoutPanel);
            this.Name = "PlaneSlider";
            this.Size = new System.Drawing.Size(1359, 200);
            this.MouseEnter += new System.EventHandler(this.PlaneSlider_MouseEnter);
            this.panelPrevious.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigateLeftpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goFirstPictureBox)).EndInit();
            this.panelNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigateRightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goLastPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel SliderPlaneFlowLayoutPanel;
        private System.Windows.Forms.PictureBox navigateLeftpictureBox;
        private System.Windows.Forms.PictureBox navigateRightPictureBox;
        private System.Windows.Forms.PictureBox nextRowPictureBox;
        private System.Windows.Forms.PictureBox previousRowPictureBox;
        private System.Windows.Forms.PictureBox goFirstPictureBox;
        private System.Windows.Forms.PictureBox goLastPictureBox;
        private System.Windows.Forms.Panel panelPrevious;
        private System.Windows.Forms.PictureBox previousPB;
        private System.Windows.Forms.PictureBox nextPB;
        private System.Windows.Forms.Panel panelNext;
    }
}
