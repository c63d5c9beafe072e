/*
 * Tests drive the dialogs and helpers through reflection: Field reads a private field by name,
 * Press calls a private click handler directly, and each test checks the INI lines or byte image
 * that results. SaveVoices wraps the SettingsForm round trip: a fresh temp folder, caller edits, a
 * save press, then the written file is read back. Other tests check flag-name parsing in
 * SectionConfig and the marshalled layout of FileHeader. The assembly attribute makes the tests
 * run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The forms are built on the test threads; one at a time keeps Mono's Windows Forms on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    /// <summary>
    /// Looks only at instance non-public fields on the object's runtime type; a misspelt name makes
    /// GetField return null, so GetValue then throws.
    /// </summary>
    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>
    /// The handler gets a null sender and EventArgs.Empty, so any handler that reads sender fails
    /// here; exceptions it throws arrive wrapped in TargetInvocationException.
    /// </summary>
    static void Press(object form, string handler)
    {
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// The trailing separator lets callers append a bare file name; the folders are never deleted.
    /// </summary>
    static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
    }

    static byte[] SaveVoices(int mode, Action<SettingsForm> edit)
    {
        string basePath = NewFolder();
        using (SettingsForm form = new SettingsForm(mode, basePath))
        {
            edit(form);
            Press(form, "saveButton_Click");
        }
        // The name must match the file saveButton_Click writes under basePath; the form is already
        // disposed when the bytes are read.
        return File.ReadAllBytes(basePath + StringTable.nf(-2100013827));
    }

    [Fact]
    public void SplashShowsItsImageWithoutControlBox()
    {
        using (SplashForm splash = new SplashForm())
        {
            Assert.False(splash.ControlBox);
            Assert.NotNull(Field<PictureBox>(splash, "pictureBox1").Image);
        }
    }

    [Fact]
    public void OptionsOkWritesEveryKeyAndReplacesExistingOnes()
    {
        string ini = NewFolder() + "options.ini";
        // The seed covers each insertion case: YM2151_VOL=9 is replaced in place at index 2, new
        // [loop] keys go before the blank line at index 4, and [seeking] and [export] are appended
        // after [other].
        File.WriteAllLines(ini, new[] { "; kept", "[loop]", "YM2151_VOL=9", "", "[other]", "key=1" });
        using (OptionsForm form = new OptionsForm(1, ini))
        {
            // Each label must sit within 5 pixels vertically of the control it names.
            foreach (string[] row in new[] { new[] { "lbqMaxTime", "nmqMaxTime" }, new[] { "lbqSampRate", "cbqSampRate" }, new[] { "lbqFilter", "cbqFilter" } })
                Assert.InRange(Field<Label>(form, row[0]).Top - Field<Control>(form, row[1]).Top, -5, 5);
            Press(form, "buOK_Click");
            Assert.Equal(new[] { "; kept", "[loop]", "YM2151_VOL=3", "YM2612_VOL=3", "YM2203_VOL=3", "RP2A03_VOL=3", "", "[other]", "key=1",
                "[seeking]", "loop_max_count=0", "loop_min_count=15", "fade_max_time=1", "fade_enable=0",
                "[export]", "sample_rate=0", "digital_filter=0", "INTERPOLATION=0", "out_wav=0", "out_zgm=0" }, File.ReadAllLines(ini));

            Field<ComboBox>(form, "cbqSampRate").SelectedIndex = 0;
            Field<RadioButton>(form, "rbLinearInterpolate").Checked = true;
            Field<CheckBox>(form, "ckqWAV").Checked = true;
            Press(form, "buOK_Click");
            string[] lines = File.ReadAllLines(ini);
            // Fifteen lines precede [export]'s keys (9 seeded or inserted, 5 for [seeking], the
            // [export] header), so the second press must replace keys in place without adding
            // lines; selecting index 0 is expected to write sample_rate=1.
            Assert.Equal(new[] { "sample_rate=1", "digital_filter=0", "INTERPOLATION=1", "out_wav=1", "out_zgm=0" }, lines.Skip(15));

            Field<CheckBox>(form, "ckqWAV").Checked = false;
            Press(form, "buOK_Click");
            // Index 18 is out_wav (15 sample_rate, 16 digital_filter, 17 INTERPOLATION), so
            // unchecking rewrites that same line.
            Assert.Equal("out_wav=0", File.ReadAllLines(ini)[18]);
        }
    }

    [Fact]
    public void OptionsExtensionsPickTheVolumeAndZgmBox()
    {
        string ini = NewFolder() + "options.ini";
        // Both forms share one file, so the second press updates the keys the first one wrote.
        using (OptionsForm form = new OptionsForm(0, ini))
        {
            Assert.False(Field<NumericUpDown>(form, "nmqChip3").Enabled);
            Assert.False(Field<CheckBox>(form, "ckqZGM").Enabled);
            Press(form, "buOK_Click");
        }
        Assert.Contains("YM2151_VOL=0", File.ReadAllLines(ini));
        using (OptionsForm form = new OptionsForm(4, ini))
        {
            CheckBox zgm = Field<CheckBox>(form, "ckqZGM");
            Assert.True(zgm.Enabled);
            zgm.Checked = true;
            Press(form, "buOK_Click");
        }
        Assert.Contains("out_zgm=1", File.ReadAllLines(ini));
    }

    [Fact]
    public void VoiceSettingsSaveEightColumnRecordsTwicePerVoice()
    {
        byte[] image = SaveVoices(2, form =>
        {
            Field<NumericUpDown>(form, "sid1Row1Col1").Value = 3;
            Field<NumericUpDown>(form, "sid1Row2Col1").Value = 0xA;
            Field<NumericUpDown>(form, "sid1Row4Col8").Value = 0xF;
            Field<CheckBox>(form, "sid1GateCheckBox").Checked = true;
        });
        // Row1Col1=3 and Row2Col1=0xA are expected to share byte 0 as high and low nibble, 0x3A;
        // Row4Col8=0xF lands as 0xF0 in byte 15.
        Assert.Equal(256, image.Length);
        Assert.Equal(0x3A, image[0]);
        Assert.Equal(0xF0, image[15]);
        Assert.Equal(3, image[18]);
        // The first 21 bytes are expected again 32 bytes later, one copy per record.
        Assert.Equal(image.Take(21), image.Skip(32).Take(21));
        Assert.Equal(0x88, image[64 + 20]);
        Assert.Equal(0, image[64]);
    }

    [Fact]
    public void VoiceSettingsRippleModeAndOtherModes()
    {
        byte[] image = SaveVoices(4, form =>
        {
            Assert.False(Field<NumericUpDown>(form, "sid1Row1Col5").Enabled);
            Field<NumericUpDown>(form, "sid1Row1Col5").Value = 7;
            Field<CheckBox>(form, "sid1RippleCheckBox").Checked = true;
            Field<CheckBox>(form, "sid1InvertCheckBox").Checked = true;
            Field<NumericUpDown>(form, "sid1Wave1").Value = 5;
        });
        // Row1Col5 is disabled in mode 4, yet its value 7 is still set before saving.
        Assert.Equal(new byte[] { 0x51, 1, 1, 1, 0, 0, 0, 0 }, image.Skip(8).Take(8));
        Assert.Equal(64, image[19]);
        Assert.Equal(0xCD, image[20]);
        // Mode 0 is expected to write 256 zero bytes even after a grid value changes.
        Assert.Equal(new byte[256], SaveVoices(0, form => Field<NumericUpDown>(form, "sid1Row1Col1").Value = 3));
    }

    [Fact]
    public void RippleBoxesEnableTheFirstFourWaves()
    {
        // In mode 5, checking ripple enables waves 1 to 4 but not 5, and unchecking disables them
        // again.
        using (SettingsForm form = new SettingsForm(5, NewFolder()))
        {
            CheckBox ripple = Field<CheckBox>(form, "sid3RippleCheckBox");
            ripple.Checked = true;
            Assert.True(Field<NumericUpDown>(form, "sid3Wave4").Enabled);
            Assert.False(Field<NumericUpDown>(form, "sid3Wave5").Enabled);
            ripple.Checked = false;
            Assert.False(Field<NumericUpDown>(form, "sid3Wave1").Enabled);
        }
        using (SettingsForm form = new SettingsForm(3, NewFolder()))
        {
            Assert.False(Field<CheckBox>(form, "sid2RippleCheckBox").Enabled);
            Assert.False(Field<CheckBox>(form, "sid2InvertCheckBox").Enabled);
            Assert.True(Field<CheckBox>(form, "sid2TestCheckBox").Enabled);
        }
    }

    [Fact]
    public void EveryGridAndWaveSpinnerTakesOneHexNibble()
    {
        using (SettingsForm form = new SettingsForm(2, NewFolder()))
        {
            List<NumericUpDown> spinners = typeof(SettingsForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(NumericUpDown)).Select(f => (NumericUpDown)f.GetValue(form)).ToList();
            // Every NumericUpDown field counts, grid and wave alike; all 160 must be hexadecimal
            // with maximum 15.
            Assert.Equal(160, spinners.Count);
            Assert.All(spinners, s => Assert.True(s.Hexadecimal && s.Maximum == 15));
        }
    }

    [Fact]
    public void FlagNamesFollowFileOrder()
    {
        SectionConfig config = new SectionConfig();
        // Lines starting with // or # and lines before any <section> are skipped; mask 0x5 sets
        // bits 0 and 2, and the names come out in file order, B before A, not bit order. Bit 3
        // exists only under YM2610, so it is empty for the primary lookup.
        Assert.True(config.ParseText("// comment\n# note\nignored,X\n<YM2608>\n\n2,B\n0,A\n 1 , C\n<YM2610>\n3,D\n"));
        Assert.Equal("[B][A]", config.GetFlagNames(0x5));
        Assert.Equal("", config.GetFlagNames(0x8));
        Assert.Equal("[D]", config.GetSecondaryFlagNames(0x8));
    }

    [Fact]
    public void FlagNameErrorsSurfaceAsExceptions()
    {
        SectionConfig config = new SectionConfig();
        config.ParseText("<YM2608>\n0,A\n");
        // The secondary lookup throws when YM2610 is absent, a line without a comma fails on
        // indexing, and a repeated section header fails on a duplicate dictionary key.
        Assert.Throws<KeyNotFoundException>(() => config.GetSecondaryFlagNames(1));
        Assert.Throws<IndexOutOfRangeException>(() => config.ParseText("<YM2608>\n0\n"));
        Assert.Throws<ArgumentException>(() => config.ParseText("<YM2608>\n<YM2608>\n"));
    }

    [Fact]
    public void FileHeaderMarshalsAtItsOffsets()
    {
        Assert.Equal(3200, Marshal.SizeOf(typeof(FileHeader)));
        Assert.Equal(4, Marshal.SizeOf(typeof(RecordHeader)));
        byte[] buffer = new byte[3200];
        buffer[4] = (byte)'T';
        buffer[24] = (byte)'A';
        buffer[64] = (byte)'C';
        buffer[72] = 9;
        buffer[76] = 7;
        // 3200 - 2 - 1022 - 128 = 2048, where the 32 four-byte slots start; slot 0 reads length
        // 0x1234 little-endian, then kind 5 and flags 6.
        int slots = 3200 - 2 - 1022 - 32 * 4;
        buffer[slots] = 0x34;
        buffer[slots + 1] = 0x12;
        buffer[slots + 2] = 5;
        buffer[slots + 3] = 6;
        // Pinning keeps the buffer's address fixed while PtrToStructure copies from it; the handle
        // is freed right after.
        GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
        FileHeader header = (FileHeader)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(FileHeader));
        handle.Free();
        Assert.Equal(new[] { 'T', 'A', 'C' }, new[] { header.Title[0], header.Artist[0], header.Code[0] });
        Assert.Equal(new byte[] { 9, 7 }, new[] { header.Mode, header.Level });
        Assert.Equal(BitConverter.ToUInt16(buffer, slots), header.Slots[0].Length);
        Assert.Equal(new byte[] { 5, 6 }, new[] { header.Slots[0].Kind, header.Slots[0].Flags });
    }
}
