namespace HumanoidTeachingProgram
{
    partial class MotionDownloadForm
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
            this.components = new System.ComponentModel.Container();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.progressBar_MotionDownload = new System.Windows.Forms.ProgressBar();
            this.label_MotionDownload = new System.Windows.Forms.Label();
            this.label_MotionDownloadPercentage = new System.Windows.Forms.Label();
            this.timer_DownloadStatusUpdate = new System.Windows.Forms.Timer(this.components);
            this.timExit = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(324, 92);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(98, 32);
            this.button_Cancel.TabIndex = 0;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // progressBar_MotionDownload
            // 
            this.progressBar_MotionDownload.Location = new System.Drawing.Point(22, 55);
            this.progressBar_MotionDownload.Name = "progressBar_MotionDownload";
            this.progressBar_MotionDownload.Size = new System.Drawing.Size(400, 24);
            this.progressBar_MotionDownload.TabIndex = 1;
            // 
            // label_MotionDownload
            // 
            this.label_MotionDownload.AutoSize = true;
            this.label_MotionDownload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MotionDownload.Location = new System.Drawing.Point(21, 27);
            this.label_MotionDownload.Name = "label_MotionDownload";
            this.label_MotionDownload.Size = new System.Drawing.Size(104, 18);
            this.label_MotionDownload.TabIndex = 2;
            this.label_MotionDownload.Text = "Downloading ";
            // 
            // label_MotionDownloadPercentage
            // 
            this.label_MotionDownloadPercentage.AutoSize = true;
            this.label_MotionDownloadPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MotionDownloadPercentage.Location = new System.Drawing.Point(20, 98);
            this.label_MotionDownloadPercentage.Name = "label_MotionDownloadPercentage";
            this.label_MotionDownloadPercentage.Size = new System.Drawing.Size(115, 19);
            this.label_MotionDownloadPercentage.TabIndex = 3;
            this.label_MotionDownloadPercentage.Text = "0 % Complete";
            // 
            // timer_DownloadStatusUpdate
            // 
            this.timer_DownloadStatusUpdate.Interval = 10;
            this.timer_DownloadStatusUpdate.Tick += new System.EventHandler(this.timer_DownloadStatusEmergeTick);
            // 
            // timExit
            // 
            this.timExit.Interval = 10;
            this.timExit.Tick += new System.EventHandler(this.timExit_Tick);
            // 
            // MotionDownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 144);
            this.ControlBox = false;
            this.Controls.Add(this.label_MotionDownloadPercentage);
            this.Controls.Add(this.label_MotionDownload);
            this.Controls.Add(this.progressBar_MotionDownload);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionDownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ProgressBar progressBar_MotionDownload;
        private System.Windows.Forms.Label label_MotionDownload;
        private System.Windows.Forms.Label label_MotionDownloadPercentage;
        private System.Windows.Forms.Timer timer_DownloadStatusUpdate;
        private System.Windows.Forms.Timer timExit;
    }
}
