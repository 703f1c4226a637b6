namespace Garlario.ui.panels
{
    partial class FBOSlider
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

        private void InitializeComponent()
        {
            this.noKeyPanel = new System.Windows.Forms.Panel();
            this.SliderFBOFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.previousPB = new System.Windows.Forms.PictureBox();
            this.nextPB = new System.Windows.Forms.PictureBox();
            this.panelPrevious = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.previousRowPictureBox = new System.Windows.Forms.PictureBox();
            this.goFirstPictureBox = new System.Windows.Forms.PictureBox();
            this.panelNext = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.nextRowPictureBox = new System.Windows.Forms.PictureBox();
            this.goLastPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.previousPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPB)).BeginInit();
            this.panelPrevious.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goFirstPictureBox)).BeginInit();
            this.panelNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goLastPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // noKeyPanel
            // 
            this.noKeyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noKeyPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.noKeyPanel.Location = new System.Drawing.Point(0, 0);
            this.noKeyPanel.Name = "noKeyPanel";
            this.noKeyPanel.Size = new System.Drawing.Size(1359, 200);
            this.noKeyPanel.TabIndex = 14;
            // 
            // SliderFBOFlowLayoutPanel
            // 
            this.SliderFBOFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SliderFBOFlowLayoutPanel.Location = new System.Drawing.Point(60, 0);
            this.SliderFBOFlowLayoutPanel.Name = "SliderFBOFlowLayoutPanel";
            this.SliderFBOFlowLayoutPanel.Size = new System.Drawing.Size(1233, 200);
            this.SliderFBOFlowLayoutPanel.TabIndex = 15;
            // 
            // previousPB
            // 
            this.previousPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previousPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previousPB.Image = global::Garlario.Properties.Resources.rightarrow;
            this.previousPB.Location = new System.Drawing.Point(1295, 89);
            this.previousPB.Name = "previousPB";
            this.previousPB.Size = new System.Drawing.Size(21, 22);
            this.previousPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previousPB.TabIndex = 22;
            this.previousPB.TabStop = false;
            this.previousPB.MouseEnter += new System.EventHandler(this.previousPB_MouseEnter);
            // 
            // nextPB
            // 
            this.nextPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextPB.Image = global::Garlario.Properties.Resources.leftarrow;
            this.nextPB.Location = new System.Drawing.Point(40, 90);
            this.nextPB.Name = "nextPB";
            this.nextPB.Size = new System.Drawing.Size(21, 22);
            this.nextPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nextPB.TabIndex = 21;
            this.nextPB.TabStop = false;
            this.nextPB.MouseEnter += new System.EventHandler(this.nextPB_MouseEnter);
            // 
            // panelPrevious
            // 
            this.panelPrevious.Controls.Add(this.pictureBox1);
            this.panelPrevious.Controls.Add(this.previousRowPictureBox);
            this.panelPrevious.Controls.Add(this.goFirstPictureBox);
            this.panelPrevious.Location = new System.Drawing.Point(0, 88);
            this.panelPrevious.Name = "panelPrevious";
            this.panelPrevious.Size = new System.Drawing.Size(61, 25);
            this.panelPrevious.TabIndex = 23;
            this.panelPrevious.Visible = false;
            this.panelPrevious.MouseLeave += new System.EventHandler(this.panelPrevious_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Garlario.Properties.Resources.leftarrow;
            this.pictureBox1.Location = new System.Drawing.Point(40, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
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
            this.previousRowPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.previousRowPictureBox_MouseClick);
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
            this.goFirstPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.goFirstPictureBox_MouseClick);
            // 
            // panelNext
            // 
            this.panelNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNext.Controls.Add(this.pictureBox2);
            this.panelNext.Controls.Add(this.nextRowPictureBox);
            this.panelNext.Controls.Add(this.goLastPictureBox);
            this.panelNext.Location = new System.Drawing.Point(1295, 87);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new System.Drawing.Size(61, 25);
            this.panelNext.TabIndex = 25;
            this.panelNext.Visible = false;
            this.panelNext.MouseLeave += new System.EventHandler(this.panelNext_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Garlario.Properties.Resources.rightarrow;
            this.pictureBox2.Location = new System.Drawing.Point(0, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(21, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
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
            this.nextRowPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nextRowPictureBox_MouseClick);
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
            this.goLastPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.goLastPictureBox_MouseClick);
            // 
            // FBOSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.noKeyPanel);
            this.Controls.Add(this.panelNext);
            this.Controls.Add(this.panelPrevious);
            this.Controls.Add(this.previousPB);
            this.Controls.Add(this.nextPB);
            this.Controls.Add(this.SliderFBOFlowLayoutPanel);
            this.Name = "FBOSlider";
            this.Size = new System.Drawing.Size(1359, 200);
            this.MouseEnter += new System.EventHandler(this.FBOSlider_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.previousPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPB)).EndInit();
            this.panelPrevious.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goFirstPictureBox)).EndInit();
            this.panelNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goLastPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel noKeyPanel;
        private System.Windows.Forms.FlowLayoutPanel SliderFBOFlowLayoutPanel;
        private System.Windows.Forms.PictureBox previousPB;
        private System.Windows.Forms.PictureBox nextPB;
        private System.Windows.Forms.Panel panelPrevious;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox previousRowPictureBox;
        private System.Windows.Forms.PictureBox goFirstPictureBox;
        private System.Windows.Forms.Panel panelNext;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox nextRowPictureBox;
        private System.Windows.Forms.PictureBox goLastPictureBox;
    }
}
