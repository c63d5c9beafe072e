/*
 * The options dialog loads default values into its controls and writes them back to an INI file.
 * The two-argument constructor stores the file path, fills the combo boxes and picks defaults. It
 * uses Extension to enable or disable the ZGM check box and the third and fourth loop-count
 * fields. Pressing OK writes the seeking, export and loop settings through IniFile.WriteIniValue
 * to that same path.
 */
using System;
using System.Windows.Forms;

public sealed partial class OptionsForm : System.Windows.Forms.Form
{
    /// <summary>
    /// This stays empty when the parameterless constructor is used, and in that case OK passes an
    /// empty path to every write.
    /// </summary>
    private string filePath = string.Empty;

    //--------------------------
    //構築
    //--------------------------
    public OptionsForm()
    {
        InitializeComponent();
    }

    public OptionsForm(int Extension, string path)
    {
        //コンポーネント初期化
        InitializeComponent();

        //パスを保持
        filePath = path;

        //初期値設定
        cbqSampRate.Items.Clear();
        cbqSampRate.Items.Add("44100Hz");
        cbqSampRate.Items.Add("48000Hz");
        // Index 1 selects "48000Hz". EnableClosing compares against these exact strings, so any
        // change to the item text must also be made there.
        cbqSampRate.SelectedIndex = 1;

        cbqFilter.Items.Clear();
        cbqFilter.Items.Add("OFF");
        cbqFilter.Items.Add("ON");
        cbqFilter.SelectedIndex = 0;

        rbSincInterpolate.Checked = true;
        ckqZGM.Checked = false;

        // ZGM output is offered only when Extension is 4. The box starts unchecked, so while
        // disabled OK writes out_zgm=0.
        if (Extension==4)
        {
            ckqZGM.Enabled = true;
        }
        else
        {
            ckqZGM.Enabled = false;
        }

        if (Extension == 1)
        {
            lbqChip3.Enabled = true;
            lbqChip4.Enabled = true;
            nmqChip3.Enabled = true;
            nmqChip4.Enabled = true;

            nmqChip1.Value = 3;
            nmqChip4.Value = 3;
            nmqChip2.Value = 3;
            nmqChip3.Value = 3;
        }
        else
        {
            // The disabled chip fields keep their designer value of 3, and OK still writes that
            // value.
            lbqChip3.Enabled = false;
            lbqChip4.Enabled = false;
            nmqChip3.Enabled = false;
            nmqChip4.Enabled = false;

            // nmqChip1 has a Minimum of 1 and nmqChip2 the default 0, so zero is valid only for
            // nmqChip2. A value outside a control's range throws ArgumentOutOfRangeException.
            nmqChip1.Value = 3;
            nmqChip2.Value = 0;
        }
    }
    //--------------------------
    //破棄
    //--------------------------
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void buOK_Click(object sender, EventArgs e)
    {
        EnableClosing();
    }

    /// <summary>
    /// Nothing is read back from the file. Each key is written from whatever the control currently
    /// shows, and the form itself is not closed here.
    /// </summary>
    private void EnableClosing()
    {

        IniFile.WriteIniValue("seeking", "loop_max_count", nmMaxRepeat.Value.ToString(), filePath);
        IniFile.WriteIniValue("seeking", "loop_min_count", nmMinRepeat.Value.ToString(), filePath);
        IniFile.WriteIniValue("seeking", "fade_max_time", nmqMaxTime.Value.ToString(), filePath);
        IniFile.WriteIniValue("seeking", "fade_enable", "0", filePath);

        //サンプリングレートの設定
        if (cbqSampRate.Text == "44100Hz") IniFile.WriteIniValue("export", "sample_rate", "1", filePath);
        // 44100Hz is stored as "1" and 48000Hz as "0". These combo boxes allow typed text, so a
        // value matching neither item writes no sample_rate key.
        if (cbqSampRate.Text == "48000Hz") IniFile.WriteIniValue("export", "sample_rate", "0", filePath);

        //フィルタの設定
        if (cbqFilter.Text == "OFF") IniFile.WriteIniValue("export", "digital_filter", "0", filePath);
        if (cbqFilter.Text == "ON") IniFile.WriteIniValue("export", "digital_filter", "1", filePath);

        // If neither radio button is checked, no INTERPOLATION key is written. The constructor
        // checks the sinc button, so it starts selected.
        if (rbSincInterpolate.Checked ) IniFile.WriteIniValue("export", "INTERPOLATION", "0", filePath);
        else if (rbLinearInterpolate.Checked) IniFile.WriteIniValue("export", "INTERPOLATION", "1", filePath);

        //保存形式
        if (ckqWAV.Checked) IniFile.WriteIniValue("export", "out_wav", "1", filePath);
        else IniFile.WriteIniValue("export", "out_wav", "0", filePath);
        // An unchecked box writes "0", so an earlier "1" in the file is reset.
        if (ckqZGM.Checked) IniFile.WriteIniValue("export", "out_zgm", "1", filePath);
        else IniFile.WriteIniValue("export", "out_zgm", "0", filePath);

        // Each key is fed by a fixed control: nmqChip2 goes to YM2151_VOL, nmqChip3 to YM2612_VOL,
        // nmqChip1 to YM2203_VOL and nmqChip4 to RP2A03_VOL. Disabled controls are written as
        // well.
        IniFile.WriteIniValue("loop", "YM2151_VOL", nmqChip2.Value.ToString(), filePath);
        IniFile.WriteIniValue("loop", "YM2612_VOL", nmqChip3.Value.ToString(), filePath);
        IniFile.WriteIniValue("loop", "YM2203_VOL", nmqChip1.Value.ToString(), filePath);
        IniFile.WriteIniValue("loop", "RP2A03_VOL", nmqChip4.Value.ToString(), filePath);
    }

}
