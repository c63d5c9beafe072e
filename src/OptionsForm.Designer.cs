partial class OptionsForm
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.gbqSeeking = new System.Windows.Forms.GroupBox();
        this.nmMaxRepeat = new System.Windows.Forms.NumericUpDown();
        this.nmMinRepeat = new System.Windows.Forms.NumericUpDown();
        this.lbMinRepeat = new System.Windows.Forms.Label();
        this.lbMaxRepeat = new System.Windows.Forms.Label();
        this.buOK = new System.Windows.Forms.Button();
        this.gbqExport = new System.Windows.Forms.GroupBox();
        this.cbqFilter = new System.Windows.Forms.ComboBox();
        this.cbqSampRate = new System.Windows.Forms.ComboBox();
        this.nmqMaxTime = new System.Windows.Forms.NumericUpDown();
        this.lbqMaxTime = new System.Windows.Forms.Label();
        this.lbqFilter = new System.Windows.Forms.Label();
        this.lbqSampRate = new System.Windows.Forms.Label();
        this.gbqLoop = new System.Windows.Forms.GroupBox();
        this.nmqChip4 = new System.Windows.Forms.NumericUpDown();
        this.nmqChip3 = new System.Windows.Forms.NumericUpDown();
        this.lbqChip4 = new System.Windows.Forms.Label();
        this.lbqChip3 = new System.Windows.Forms.Label();
        this.nmqChip2 = new System.Windows.Forms.NumericUpDown();
        this.nmqChip1 = new System.Windows.Forms.NumericUpDown();
        this.lbqChip2 = new System.Windows.Forms.Label();
        this.lbqChip1 = new System.Windows.Forms.Label();
        this.gbqInterpolate = new System.Windows.Forms.GroupBox();
        this.rbLinearInterpolate = new System.Windows.Forms.RadioButton();
        this.rbSincInterpolate = new System.Windows.Forms.RadioButton();
        this.ckqZGM = new System.Windows.Forms.CheckBox();
        this.ckqWAV = new System.Windows.Forms.CheckBox();
        this.gbqSeeking.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmMaxRepeat)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmMinRepeat)).BeginInit();
        this.gbqExport.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmqMaxTime)).BeginInit();
        this.gbqLoop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip1)).BeginInit();
        this.gbqInterpolate.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbqSeeking
        // 
        this.gbqSeeking.BackColor = System.Drawing.Color.Transparent;
        this.gbqSeeking.Controls.Add(this.nmMaxRepeat);
        this.gbqSeeking.Controls.Add(this.nmMinRepeat);
        this.gbqSeeking.Controls.Add(this.lbMinRepeat);
        this.gbqSeeking.Controls.Add(this.lbMaxRepeat);
        this.gbqSeeking.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gbqSeeking.ForeColor = System.Drawing.Color.White;
        this.gbqSeeking.Location = new System.Drawing.Point(10, 432);
        this.gbqSeeking.Name = "gbqSeeking";
        this.gbqSeeking.Size = new System.Drawing.Size(178, 85);
        this.gbqSeeking.TabIndex = 26;
        this.gbqSeeking.TabStop = false;
        this.gbqSeeking.Text = "曲の見切り";
        // 
        // nmMaxRepeat
        // 
        this.nmMaxRepeat.Location = new System.Drawing.Point(106, 22);
        this.nmMaxRepeat.Maximum = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.nmMaxRepeat.Name = "nmMaxRepeat";
        this.nmMaxRepeat.Size = new System.Drawing.Size(65, 26);
        this.nmMaxRepeat.TabIndex = 3;
        // 
        // nmMinRepeat
        // 
        this.nmMinRepeat.Location = new System.Drawing.Point(106, 54);
        this.nmMinRepeat.Maximum = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.nmMinRepeat.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nmMinRepeat.Name = "nmMinRepeat";
        this.nmMinRepeat.Size = new System.Drawing.Size(65, 26);
        this.nmMinRepeat.TabIndex = 2;
        this.nmMinRepeat.Value = new decimal(new int[] {
        15,
        0,
        0,
        0});
        // 
        // lbMinRepeat
        // 
        this.lbMinRepeat.AutoSize = true;
        this.lbMinRepeat.Location = new System.Drawing.Point(20, 24);
        this.lbMinRepeat.Name = "lbMinRepeat";
        this.lbMinRepeat.Size = new System.Drawing.Size(80, 18);
        this.lbMinRepeat.TabIndex = 1;
        this.lbMinRepeat.Text = "最大繰り返し";
        // 
        // lbMaxRepeat
        // 
        this.lbMaxRepeat.AutoSize = true;
        this.lbMaxRepeat.Location = new System.Drawing.Point(20, 54);
        this.lbMaxRepeat.Name = "lbMaxRepeat";
        this.lbMaxRepeat.Size = new System.Drawing.Size(80, 18);
        this.lbMaxRepeat.TabIndex = 0;
        this.lbMaxRepeat.Text = "最小繰り返し";
        // 
        // buOK
        // 
        this.buOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(145)))), ((int)(((byte)(153)))));
        this.buOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.buOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buOK.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buOK.ForeColor = System.Drawing.SystemColors.Window;
        this.buOK.Location = new System.Drawing.Point(195, 439);
        this.buOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.buOK.Name = "buOK";
        this.buOK.Size = new System.Drawing.Size(58, 75);
        this.buOK.TabIndex = 32;
        this.buOK.Text = "OK";
        this.buOK.UseVisualStyleBackColor = false;
        this.buOK.Click += new System.EventHandler(this.buOK_Click);
        // 
        // gbqExport
        // 
        this.gbqExport.BackColor = System.Drawing.Color.Transparent;
        this.gbqExport.Controls.Add(this.ckqZGM);
        this.gbqExport.Controls.Add(this.ckqWAV);
        this.gbqExport.Controls.Add(this.cbqFilter);
        this.gbqExport.Controls.Add(this.cbqSampRate);
        this.gbqExport.Controls.Add(this.nmqMaxTime);
        this.gbqExport.Controls.Add(this.lbqMaxTime);
        this.gbqExport.Controls.Add(this.lbqFilter);
        this.gbqExport.Controls.Add(this.lbqSampRate);
        this.gbqExport.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gbqExport.ForeColor = System.Drawing.Color.White;
        this.gbqExport.Location = new System.Drawing.Point(12, 3);
        this.gbqExport.Name = "gbqExport";
        this.gbqExport.Size = new System.Drawing.Size(242, 180);
        this.gbqExport.TabIndex = 33;
        this.gbqExport.TabStop = false;
        this.gbqExport.Text = "波形出力";
        // 
        // cbqFilter
        // 
        this.cbqFilter.FormattingEnabled = true;
        this.cbqFilter.Location = new System.Drawing.Point(106, 96);
        this.cbqFilter.Name = "cbqFilter";
        this.cbqFilter.Size = new System.Drawing.Size(121, 26);
        this.cbqFilter.TabIndex = 39;
        // 
        // cbqSampRate
        // 
        this.cbqSampRate.FormattingEnabled = true;
        this.cbqSampRate.Location = new System.Drawing.Point(106, 64);
        this.cbqSampRate.Name = "cbqSampRate";
        this.cbqSampRate.Size = new System.Drawing.Size(121, 26);
        this.cbqSampRate.TabIndex = 34;
        // 
        // nmqMaxTime
        // 
        this.nmqMaxTime.Location = new System.Drawing.Point(106, 32);
        this.nmqMaxTime.Maximum = new decimal(new int[] {
        30,
        0,
        0,
        0});
        this.nmqMaxTime.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nmqMaxTime.Name = "nmqMaxTime";
        this.nmqMaxTime.Size = new System.Drawing.Size(121, 26);
        this.nmqMaxTime.TabIndex = 34;
        this.nmqMaxTime.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // lbqMaxTime
        // 
        this.lbqMaxTime.AutoSize = true;
        this.lbqMaxTime.Location = new System.Drawing.Point(13, 34);
        this.lbqMaxTime.Name = "lbqMaxTime";
        this.lbqMaxTime.Size = new System.Drawing.Size(64, 18);
        this.lbqMaxTime.TabIndex = 38;
        this.lbqMaxTime.Text = "MaxTime";
        // 
        // lbqFilter
        // 
        this.lbqFilter.AutoSize = true;
        this.lbqFilter.Location = new System.Drawing.Point(13, 99);
        this.lbqFilter.Name = "lbqFilter";
        this.lbqFilter.Size = new System.Drawing.Size(87, 18);
        this.lbqFilter.TabIndex = 37;
        this.lbqFilter.Text = "DigitalFilter";
        // 
        // lbqSampRate
        // 
        this.lbqSampRate.AutoSize = true;
        this.lbqSampRate.Location = new System.Drawing.Point(13, 64);
        this.lbqSampRate.Name = "lbqSampRate";
        this.lbqSampRate.Size = new System.Drawing.Size(78, 18);
        this.lbqSampRate.TabIndex = 32;
        this.lbqSampRate.Text = "SampleRate";
        // 
        // gbqLoop
        // 
        this.gbqLoop.BackColor = System.Drawing.Color.Transparent;
        this.gbqLoop.Controls.Add(this.nmqChip4);
        this.gbqLoop.Controls.Add(this.nmqChip3);
        this.gbqLoop.Controls.Add(this.lbqChip4);
        this.gbqLoop.Controls.Add(this.lbqChip3);
        this.gbqLoop.Controls.Add(this.nmqChip2);
        this.gbqLoop.Controls.Add(this.nmqChip1);
        this.gbqLoop.Controls.Add(this.lbqChip2);
        this.gbqLoop.Controls.Add(this.lbqChip1);
        this.gbqLoop.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gbqLoop.ForeColor = System.Drawing.Color.White;
        this.gbqLoop.Location = new System.Drawing.Point(12, 189);
        this.gbqLoop.Name = "gbqLoop";
        this.gbqLoop.Size = new System.Drawing.Size(242, 154);
        this.gbqLoop.TabIndex = 27;
        this.gbqLoop.TabStop = false;
        this.gbqLoop.Text = "内部ループ回数 (曲のデフォルト以外に適用)";
        // 
        // nmqChip4
        // 
        this.nmqChip4.Location = new System.Drawing.Point(106, 121);
        this.nmqChip4.Maximum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nmqChip4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nmqChip4.Name = "nmqChip4";
        this.nmqChip4.Size = new System.Drawing.Size(121, 26);
        this.nmqChip4.TabIndex = 7;
        this.nmqChip4.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        // 
        // nmqChip3
        // 
        this.nmqChip3.Location = new System.Drawing.Point(106, 54);
        this.nmqChip3.Maximum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nmqChip3.Name = "nmqChip3";
        this.nmqChip3.Size = new System.Drawing.Size(121, 26);
        this.nmqChip3.TabIndex = 6;
        this.nmqChip3.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        // 
        // lbqChip4
        // 
        this.lbqChip4.AutoSize = true;
        this.lbqChip4.Location = new System.Drawing.Point(20, 123);
        this.lbqChip4.Name = "lbqChip4";
        this.lbqChip4.Size = new System.Drawing.Size(77, 18);
        this.lbqChip4.TabIndex = 5;
        this.lbqChip4.Text = "P2A03+DMC";
        // 
        // lbqChip3
        // 
        this.lbqChip3.AutoSize = true;
        this.lbqChip3.Location = new System.Drawing.Point(20, 56);
        this.lbqChip3.Name = "lbqChip3";
        this.lbqChip3.Size = new System.Drawing.Size(60, 18);
        this.lbqChip3.TabIndex = 4;
        this.lbqChip3.Text = "YMF262";
        // 
        // nmqChip2
        // 
        this.nmqChip2.Location = new System.Drawing.Point(106, 22);
        this.nmqChip2.Maximum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nmqChip2.Name = "nmqChip2";
        this.nmqChip2.Size = new System.Drawing.Size(121, 26);
        this.nmqChip2.TabIndex = 3;
        this.nmqChip2.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        // 
        // nmqChip1
        // 
        this.nmqChip1.Location = new System.Drawing.Point(106, 86);
        this.nmqChip1.Maximum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.nmqChip1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nmqChip1.Name = "nmqChip1";
        this.nmqChip1.Size = new System.Drawing.Size(121, 26);
        this.nmqChip1.TabIndex = 2;
        this.nmqChip1.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        // 
        // lbqChip2
        // 
        this.lbqChip2.AutoSize = true;
        this.lbqChip2.Location = new System.Drawing.Point(20, 24);
        this.lbqChip2.Name = "lbqChip2";
        this.lbqChip2.Size = new System.Drawing.Size(45, 18);
        this.lbqChip2.TabIndex = 1;
        this.lbqChip2.Text = "YM2413";
        // 
        // lbqChip1
        // 
        this.lbqChip1.AutoSize = true;
        this.lbqChip1.Location = new System.Drawing.Point(20, 88);
        this.lbqChip1.Name = "lbqChip1";
        this.lbqChip1.Size = new System.Drawing.Size(62, 18);
        this.lbqChip1.TabIndex = 0;
        this.lbqChip1.Text = "YM2608";
        // 
        // gbqInterpolate
        // 
        this.gbqInterpolate.BackColor = System.Drawing.Color.Transparent;
        this.gbqInterpolate.Controls.Add(this.rbLinearInterpolate);
        this.gbqInterpolate.Controls.Add(this.rbSincInterpolate);
        this.gbqInterpolate.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gbqInterpolate.ForeColor = System.Drawing.Color.White;
        this.gbqInterpolate.Location = new System.Drawing.Point(10, 349);
        this.gbqInterpolate.Name = "gbqInterpolate";
        this.gbqInterpolate.Size = new System.Drawing.Size(242, 77);
        this.gbqInterpolate.TabIndex = 27;
        this.gbqInterpolate.TabStop = false;
        this.gbqInterpolate.Text = "波形補間方法";
        // 
        // rbLinearInterpolate
        // 
        this.rbLinearInterpolate.AutoSize = true;
        this.rbLinearInterpolate.Location = new System.Drawing.Point(14, 48);
        this.rbLinearInterpolate.Name = "rbLinearInterpolate";
        this.rbLinearInterpolate.Size = new System.Drawing.Size(158, 22);
        this.rbLinearInterpolate.TabIndex = 1;
        this.rbLinearInterpolate.TabStop = true;
        this.rbLinearInterpolate.Text = "線形補完 (1次多項式)";
        this.rbLinearInterpolate.UseVisualStyleBackColor = true;
        // 
        // rbSincInterpolate
        // 
        this.rbSincInterpolate.AutoSize = true;
        this.rbSincInterpolate.Location = new System.Drawing.Point(14, 21);
        this.rbSincInterpolate.Name = "rbSincInterpolate";
        this.rbSincInterpolate.Size = new System.Drawing.Size(189, 22);
        this.rbSincInterpolate.TabIndex = 0;
        this.rbSincInterpolate.TabStop = true;
        this.rbSincInterpolate.Text = "関数近似 (sinc関数補間)";
        this.rbSincInterpolate.UseVisualStyleBackColor = true;
        // 
        // ckqWAV
        // 
        this.ckqWAV.AutoSize = true;
        this.ckqWAV.Location = new System.Drawing.Point(14, 126);
        this.ckqWAV.Name = "ckqWAV";
        this.ckqWAV.Size = new System.Drawing.Size(156, 22);
        this.ckqWAV.TabIndex = 40;
        this.ckqWAV.Text = "WAVEに保存 (*.wav)";
        this.ckqWAV.UseVisualStyleBackColor = true;
        // 
        // ckqZGM
        // 
        this.ckqZGM.AutoSize = true;
        this.ckqZGM.Location = new System.Drawing.Point(14, 152);
        this.ckqZGM.Name = "ckqZGM";
        this.ckqZGM.Size = new System.Drawing.Size(125, 22);
        this.ckqZGM.TabIndex = 41;
        this.ckqZGM.Text = "ZGMに保存 (*.zgm)";
        this.ckqZGM.UseVisualStyleBackColor = true;
        // 
        // OptionsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.BackgroundImage = (System.Drawing.Image)ResourceAccessor.GetEmbeddedBitmap01();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(265, 524);
        this.Controls.Add(this.gbqInterpolate);
        this.Controls.Add(this.gbqLoop);
        this.Controls.Add(this.gbqExport);
        this.Controls.Add(this.buOK);
        this.Controls.Add(this.gbqSeeking);
        this.Name = "TransportOption";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "オプション";
        this.gbqSeeking.ResumeLayout(false);
        this.gbqSeeking.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmMaxRepeat)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmMinRepeat)).EndInit();
        this.gbqExport.ResumeLayout(false);
        this.gbqExport.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmqMaxTime)).EndInit();
        this.gbqLoop.ResumeLayout(false);
        this.gbqLoop.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nmqChip1)).EndInit();
        this.gbqInterpolate.ResumeLayout(false);
        this.gbqInterpolate.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbqSeeking;
    private System.Windows.Forms.Label lbMinRepeat;
    private System.Windows.Forms.Label lbMaxRepeat;
    private System.Windows.Forms.NumericUpDown nmMaxRepeat;
    private System.Windows.Forms.NumericUpDown nmMinRepeat;
    private System.Windows.Forms.Button buOK;
    private System.Windows.Forms.GroupBox gbqExport;
    private System.Windows.Forms.ComboBox cbqSampRate;
    private System.Windows.Forms.ComboBox cbqFilter;
    private System.Windows.Forms.NumericUpDown nmqMaxTime;
    private System.Windows.Forms.Label lbqMaxTime;
    private System.Windows.Forms.Label lbqFilter;
    private System.Windows.Forms.Label lbqSampRate;
    private System.Windows.Forms.GroupBox gbqLoop;
    private System.Windows.Forms.NumericUpDown nmqChip4;
    private System.Windows.Forms.NumericUpDown nmqChip3;
    private System.Windows.Forms.Label lbqChip4;
    private System.Windows.Forms.Label lbqChip3;
    private System.Windows.Forms.NumericUpDown nmqChip2;
    private System.Windows.Forms.NumericUpDown nmqChip1;
    private System.Windows.Forms.Label lbqChip2;
    private System.Windows.Forms.Label lbqChip1;
    private System.Windows.Forms.GroupBox gbqInterpolate;
    private System.Windows.Forms.RadioButton rbLinearInterpolate;
    private System.Windows.Forms.RadioButton rbSincInterpolate;
    private System.Windows.Forms.CheckBox ckqWAV;
    private System.Windows.Forms.CheckBox ckqZGM;
}
