namespace HumanoidTeachingProgram
{
    partial class MotionUploadForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.progressBar_MotionUpload = new System.Windows.Forms.ProgressBar();
            this.label_MotionUpload = new System.Windows.Forms.Label();
            this.label_MotionUploadPercentage = new System.Windows.Forms.Label();
            this.timer_UploadStatusUpdate = new System.Windows.Forms.Timer(this.components);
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
            // progressBar_MotionUpload
            // 
            this.progressBar_MotionUpload.Location = new System.Drawing.Point(22, 55);
            this.progressBar_MotionUpload.Name = "progressBar_MotionUpload";
            this.progressBar_MotionUpload.Size = new System.Drawing.Size(400, 24);
            this.progressBar_MotionUpload.TabIndex = 1;
            // 
            // label_MotionUpload
            // 
            this.label_MotionUpload.AutoSize = true;
            this.label_MotionUpload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MotionUpload.Location = new System.Drawing.Point(21, 27);
            this.label_MotionUpload.Name = "label_MotionUpload";
            this.label_MotionUpload.Size = new System.Drawing.Size(84, 18);
            this.label_MotionUpload.TabIndex = 2;
            this.label_MotionUpload.Text = "Uploading ";
            // 
            // label_MotionUploadPercentage
            // 
            this.label_MotionUploadPercentage.AutoSize = true;
            this.label_MotionUploadPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MotionUploadPercentage.Location = new System.Drawing.Point(20, 98);
            this.label_MotionUploadPercentage.Name = "label_MotionUploadPercentage";
            this.label_MotionUploadPercentage.Size = new System.Drawing.Size(115, 19);
            this.label_MotionUploadPercentage.TabIndex = 3;
            this.label_MotionUploadPercentage.Text = "0 % Complete";
            // 
            // timer_UploadStatusUpdate
            // 
            this.timer_UploadStatusUpdate.Interval = 10;
            this.timer_UploadStatusUpdate.Tick += new System.EventHandler(this.timer_UploadStatusEmergeTick);
            // 
            // timExit
            // 
            this.timExit.Interval = 10;
            this.timExit.Tick += new System.EventHandler(this.timExit_Tick);
            // 
            // MotionUploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 144);
            this.ControlBox = false;
            this.Controls.Add(this.label_MotionUploadPercentage);
            this.Controls.Add(this.label_MotionUpload);
            this.Controls.Add(this.progressBar_MotionUpload);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionUploadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ProgressBar progressBar_MotionUpload;
        private System.Windows.Forms.Label label_MotionUpload;
        private System.Windows.Forms.Label label_MotionUploadPercentage;
        private System.Windows.Forms.Timer timer_UploadStatusUpdate;
        private System.Windows.Forms.Timer timExit;
    }
}
