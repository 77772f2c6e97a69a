namespace HumanoidTeachingProgram {
    partial class ControllerManagerForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.progressBar_MotionDownload = new System.Windows.Forms.ProgressBar();
            this.label_FwDownload = new System.Windows.Forms.Label();
            this.label_MotionDownloadPercentage = new System.Windows.Forms.Label();
            this.timer_DownloadStatusUpdate = new System.Windows.Forms.Timer(this.components);
            this.timExit = new System.Windows.Forms.Timer(this.components);
            this.textBox_ReadFwFile = new System.Windows.Forms.TextBox();
            this.button_FwFileOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_FwVersionRead = new System.Windows.Forms.Button();
            this.textBox_OpenFile = new System.Windows.Forms.TextBox();
            this.button_FwUpdate = new System.Windows.Forms.Button();
            this.openFileDialog_FwUpdateFile = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(320, 204);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(98, 24);
            this.button_Cancel.TabIndex = 0;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // progressBar_MotionDownload
            // 
            this.progressBar_MotionDownload.Location = new System.Drawing.Point(129, 136);
            this.progressBar_MotionDownload.Name = "progressBar_MotionDownload";
            this.progressBar_MotionDownload.Size = new System.Drawing.Size(289, 24);
            this.progressBar_MotionDownload.TabIndex = 1;
            // 
            // label_FwDownload
            // 
            this.label_FwDownload.AutoSize = true;
            this.label_FwDownload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FwDownload.Location = new System.Drawing.Point(126, 176);
            this.label_FwDownload.Name = "label_FwDownload";
            this.label_FwDownload.Size = new System.Drawing.Size(104, 18);
            this.label_FwDownload.TabIndex = 2;
            this.label_FwDownload.Text = "Downloading ";
            // 
            // label_MotionDownloadPercentage
            // 
            this.label_MotionDownloadPercentage.AutoSize = true;
            this.label_MotionDownloadPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MotionDownloadPercentage.Location = new System.Drawing.Point(303, 176);
            this.label_MotionDownloadPercentage.Name = "label_MotionDownloadPercentage";
            this.label_MotionDownloadPercentage.Size = new System.Drawing.Size(115, 19);
            this.label_MotionDownloadPercentage.TabIndex = 3;
            this.label_MotionDownloadPercentage.Text = "0 % Complete";
            this.label_MotionDownloadPercentage.Click += new System.EventHandler(this.label_MotionDownloadPercentage_Click);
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
            // textBox_ReadFwFile
            // 
            this.textBox_ReadFwFile.Location = new System.Drawing.Point(20, 100);
            this.textBox_ReadFwFile.Name = "textBox_ReadFwFile";
            this.textBox_ReadFwFile.Size = new System.Drawing.Size(294, 21);
            this.textBox_ReadFwFile.TabIndex = 4;
            // 
            // button_FwFileOpen
            // 
            this.button_FwFileOpen.Location = new System.Drawing.Point(320, 98);
            this.button_FwFileOpen.Name = "button_FwFileOpen";
            this.button_FwFileOpen.Size = new System.Drawing.Size(98, 24);
            this.button_FwFileOpen.TabIndex = 5;
            this.button_FwFileOpen.Text = "Open";
            this.button_FwFileOpen.UseVisualStyleBackColor = true;
            this.button_FwFileOpen.Click += new System.EventHandler(this.button_FwFileOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Read Firmware File";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 18);
            this.label2.TabIndex = 7;
            this.label2.Text = "Current Firmware Version :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(220, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 18);
            this.label3.TabIndex = 8;
            this.label3.Text = "V 0.00";
            // 
            // button_FwVersionRead
            // 
            this.button_FwVersionRead.Location = new System.Drawing.Point(320, 22);
            this.button_FwVersionRead.Name = "button_FwVersionRead";
            this.button_FwVersionRead.Size = new System.Drawing.Size(98, 24);
            this.button_FwVersionRead.TabIndex = 9;
            this.button_FwVersionRead.Text = "Read";
            this.button_FwVersionRead.UseVisualStyleBackColor = true;
            this.button_FwVersionRead.Click += new System.EventHandler(this.button_FwVersionRead_Click);
            // 
            // textBox_OpenFile
            // 
            this.textBox_OpenFile.Location = new System.Drawing.Point(20, 234);
            this.textBox_OpenFile.Multiline = true;
            this.textBox_OpenFile.Name = "textBox_OpenFile";
            this.textBox_OpenFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_OpenFile.Size = new System.Drawing.Size(405, 351);
            this.textBox_OpenFile.TabIndex = 10;
            // 
            // button_FwUpdate
            // 
            this.button_FwUpdate.Location = new System.Drawing.Point(13, 136);
            this.button_FwUpdate.Name = "button_FwUpdate";
            this.button_FwUpdate.Size = new System.Drawing.Size(98, 24);
            this.button_FwUpdate.TabIndex = 11;
            this.button_FwUpdate.Text = "Update";
            this.button_FwUpdate.UseVisualStyleBackColor = true;
            // 
            // ControllerManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 599);
            this.ControlBox = false;
            this.Controls.Add(this.button_FwUpdate);
            this.Controls.Add(this.textBox_OpenFile);
            this.Controls.Add(this.button_FwVersionRead);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_FwFileOpen);
            this.Controls.Add(this.textBox_ReadFwFile);
            this.Controls.Add(this.label_MotionDownloadPercentage);
            this.Controls.Add(this.label_FwDownload);
            this.Controls.Add(this.progressBar_MotionDownload);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControllerManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ProgressBar progressBar_MotionDownload;
        private System.Windows.Forms.Label label_FwDownload;
        private System.Windows.Forms.Label label_MotionDownloadPercentage;
        private System.Windows.Forms.Timer timer_DownloadStatusUpdate;
        private System.Windows.Forms.Timer timExit;
        private System.Windows.Forms.TextBox textBox_ReadFwFile;
        private System.Windows.Forms.Button button_FwFileOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_FwVersionRead;
        private System.Windows.Forms.TextBox textBox_OpenFile;
        private System.Windows.Forms.Button button_FwUpdate;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FwUpdateFile;
    }
}
