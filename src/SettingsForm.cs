/*
 * Builds and saves a 256-byte settings image for four identical control groups, each with a 4-by-8
 * grid of nibble inputs, eight wave inputs, and gate, ripple, invert and test check boxes. The
 * constructor stores the mode and base path, then calls ApplyModeState, which enables or disables
 * controls depending on whether mode is 4 or 5. The ripple check-box handlers later turn each
 * group's wave inputs on or off. On save, StoreSidBlock packs each group into a 21-byte record
 * ending in a ComputeChecksum byte, writes it twice into the group's 64-byte slot, and the whole
 * image goes to IniFile.SaveFile.
 */
using System;
using System.Windows.Forms;

public sealed partial class SettingsForm : Form
{
	/// <summary>
	/// mode chooses the control layout and what save writes; basePath is the prefix of the saved
	/// file's path.
	/// </summary>
	public SettingsForm(int mode, string basePath)
	{
		this.InitializeComponent();
		this.basePath = basePath;
		this.mode = mode;
		// Must run after InitializeComponent, because the controls it changes are created there.
		this.ApplyModeState();
	}

	private void ApplyModeState()
	{
		// Wave inputs start disabled in every mode; only the ripple check-box handlers enable them
		// later, and only the first four.
		this.sid1Wave1.Enabled = this.sid1Wave2.Enabled = this.sid1Wave3.Enabled = this.sid1Wave4.Enabled = this.sid1Wave5.Enabled = this.sid1Wave6.Enabled = this.sid1Wave7.Enabled = this.sid1Wave8.Enabled = false;
		this.sid2Wave1.Enabled = this.sid2Wave2.Enabled = this.sid2Wave3.Enabled = this.sid2Wave4.Enabled = this.sid2Wave5.Enabled = this.sid2Wave6.Enabled = this.sid2Wave7.Enabled = this.sid2Wave8.Enabled = false;
		this.sid3Wave1.Enabled = this.sid3Wave2.Enabled = this.sid3Wave3.Enabled = this.sid3Wave4.Enabled = this.sid3Wave5.Enabled = this.sid3Wave6.Enabled = this.sid3Wave7.Enabled = this.sid3Wave8.Enabled = false;
		this.sid4Wave1.Enabled = this.sid4Wave2.Enabled = this.sid4Wave3.Enabled = this.sid4Wave4.Enabled = this.sid4Wave5.Enabled = this.sid4Wave6.Enabled = this.sid4Wave7.Enabled = this.sid4Wave8.Enabled = false;
		// Modes 4 and 5 are the ripple layout: save packs only columns 1-4, so columns 5-8 are
		// locked, ripple and invert are offered, and test is not.
		if (this.mode == 4 || this.mode == 5)
		{
			this.sid1Row1Col5.Enabled = this.sid1Row1Col6.Enabled = this.sid1Row1Col7.Enabled = this.sid1Row1Col8.Enabled = false;
			this.sid1Row2Col5.Enabled = this.sid1Row2Col6.Enabled = this.sid1Row2Col7.Enabled = this.sid1Row2Col8.Enabled = false;
			this.sid1Row3Col5.Enabled = this.sid1Row3Col6.Enabled = this.sid1Row3Col7.Enabled = this.sid1Row3Col8.Enabled = false;
			this.sid1Row4Col5.Enabled = this.sid1Row4Col6.Enabled = this.sid1Row4Col7.Enabled = this.sid1Row4Col8.Enabled = false;
			this.sid2Row1Col5.Enabled = this.sid2Row1Col6.Enabled = this.sid2Row1Col7.Enabled = this.sid2Row1Col8.Enabled = false;
			this.sid2Row2Col5.Enabled = this.sid2Row2Col6.Enabled = this.sid2Row2Col7.Enabled = this.sid2Row2Col8.Enabled = false;
			this.sid2Row3Col5.Enabled = this.sid2Row3Col6.Enabled = this.sid2Row3Col7.Enabled = this.sid2Row3Col8.Enabled = false;
			this.sid2Row4Col5.Enabled = this.sid2Row4Col6.Enabled = this.sid2Row4Col7.Enabled = this.sid2Row4Col8.Enabled = false;
			this.sid3Row1Col5.Enabled = this.sid3Row1Col6.Enabled = this.sid3Row1Col7.Enabled = this.sid3Row1Col8.Enabled = false;
			this.sid3Row2Col5.Enabled = this.sid3Row2Col6.Enabled = this.sid3Row2Col7.Enabled = this.sid3Row2Col8.Enabled = false;
			this.sid3Row3Col5.Enabled = this.sid3Row3Col6.Enabled = this.sid3Row3Col7.Enabled = this.sid3Row3Col8.Enabled = false;
			this.sid3Row4Col5.Enabled = this.sid3Row4Col6.Enabled = this.sid3Row4Col7.Enabled = this.sid3Row4Col8.Enabled = false;
			this.sid4Row1Col5.Enabled = this.sid4Row1Col6.Enabled = this.sid4Row1Col7.Enabled = this.sid4Row1Col8.Enabled = false;
			this.sid4Row2Col5.Enabled = this.sid4Row2Col6.Enabled = this.sid4Row2Col7.Enabled = this.sid4Row2Col8.Enabled = false;
			this.sid4Row3Col5.Enabled = this.sid4Row3Col6.Enabled = this.sid4Row3Col7.Enabled = this.sid4Row3Col8.Enabled = false;
			this.sid4Row4Col5.Enabled = this.sid4Row4Col6.Enabled = this.sid4Row4Col7.Enabled = this.sid4Row4Col8.Enabled = false;
			this.sid1RippleCheckBox.Enabled = true;
			this.sid1InvertCheckBox.Enabled = true;
			this.sid1TestCheckBox.Enabled = false;
			this.sid2RippleCheckBox.Enabled = true;
			this.sid2InvertCheckBox.Enabled = true;
			this.sid2TestCheckBox.Enabled = false;
			this.sid3RippleCheckBox.Enabled = true;
			this.sid3InvertCheckBox.Enabled = true;
			this.sid3TestCheckBox.Enabled = false;
			this.sid4RippleCheckBox.Enabled = true;
			this.sid4InvertCheckBox.Enabled = true;
			this.sid4TestCheckBox.Enabled = false;
			return;
		}
		// In every other mode, ripple and invert are locked and test is offered; columns 5-8 are
		// not re-enabled here and keep their designer state.
		this.sid1RippleCheckBox.Enabled = false;
		this.sid1InvertCheckBox.Enabled = false;
		this.sid1TestCheckBox.Enabled = true;
		this.sid2RippleCheckBox.Enabled = false;
		this.sid2InvertCheckBox.Enabled = false;
		this.sid2TestCheckBox.Enabled = true;
		this.sid3RippleCheckBox.Enabled = false;
		this.sid3InvertCheckBox.Enabled = false;
		this.sid3TestCheckBox.Enabled = true;
		this.sid4RippleCheckBox.Enabled = false;
		this.sid4InvertCheckBox.Enabled = false;
		this.sid4TestCheckBox.Enabled = true;
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		// The file path is basePath with a string from StringTable appended.
		string path = this.basePath + StringTable.nf(-2100013827);
		// The image is zero-filled, so for any mode other than 2 to 5 no block is written and 256
		// zero bytes are saved.
		byte[] image = new byte[256];
		bool rippleMode = this.mode == 4 || this.mode == 5;
		if (this.mode == 2 || this.mode == 3 || rippleMode)
		{
			// The grid array is column-major: the four rows of column 1, then column 2, and so on.
			// StoreSidBlock reads row r of column c at index c*4 + r - 1, so this order must not
			// change.
			this.StoreSidBlock(image, 0, new NumericUpDown[]
			{
				this.sid1Row1Col1, this.sid1Row2Col1, this.sid1Row3Col1, this.sid1Row4Col1,
				this.sid1Row1Col2, this.sid1Row2Col2, this.sid1Row3Col2, this.sid1Row4Col2,
				this.sid1Row1Col3, this.sid1Row2Col3, this.sid1Row3Col3, this.sid1Row4Col3,
				this.sid1Row1Col4, this.sid1Row2Col4, this.sid1Row3Col4, this.sid1Row4Col4,
				this.sid1Row1Col5, this.sid1Row2Col5, this.sid1Row3Col5, this.sid1Row4Col5,
				this.sid1Row1Col6, this.sid1Row2Col6, this.sid1Row3Col6, this.sid1Row4Col6,
				this.sid1Row1Col7, this.sid1Row2Col7, this.sid1Row3Col7, this.sid1Row4Col7,
				this.sid1Row1Col8, this.sid1Row2Col8, this.sid1Row3Col8, this.sid1Row4Col8
			}, new NumericUpDown[] { this.sid1Wave1, this.sid1Wave2, this.sid1Wave3, this.sid1Wave4 },
			this.sid1GateCheckBox, this.sid1RippleCheckBox, this.sid1InvertCheckBox, rippleMode);
			// Each group owns a 64-byte slot: group 1 at 0, group 2 at 64, group 3 at 128, group 4
			// at 192.
			this.StoreSidBlock(image, 64, new NumericUpDown[]
			{
				this.sid2Row1Col1, this.sid2Row2Col1, this.sid2Row3Col1, this.sid2Row4Col1,
				this.sid2Row1Col2, this.sid2Row2Col2, this.sid2Row3Col2, this.sid2Row4Col2,
				this.sid2Row1Col3, this.sid2Row2Col3, this.sid2Row3Col3, this.sid2Row4Col3,
				this.sid2Row1Col4, this.sid2Row2Col4, this.sid2Row3Col4, this.sid2Row4Col4,
				this.sid2Row1Col5, this.sid2Row2Col5, this.sid2Row3Col5, this.sid2Row4Col5,
				this.sid2Row1Col6, this.sid2Row2Col6, this.sid2Row3Col6, this.sid2Row4Col6,
				this.sid2Row1Col7, this.sid2Row2Col7, this.sid2Row3Col7, this.sid2Row4Col7,
				this.sid2Row1Col8, this.sid2Row2Col8, this.sid2Row3Col8, this.sid2Row4Col8
			}, new NumericUpDown[] { this.sid2Wave1, this.sid2Wave2, this.sid2Wave3, this.sid2Wave4 },
			this.sid2GateCheckBox, this.sid2RippleCheckBox, this.sid2InvertCheckBox, rippleMode);
			this.StoreSidBlock(image, 128, new NumericUpDown[]
			{
				this.sid3Row1Col1, this.sid3Row2Col1, this.sid3Row3Col1, this.sid3Row4Col1,
				this.sid3Row1Col2, this.sid3Row2Col2, this.sid3Row3Col2, this.sid3Row4Col2,
				this.sid3Row1Col3, this.sid3Row2Col3, this.sid3Row3Col3, this.sid3Row4Col3,
				this.sid3Row1Col4, this.sid3Row2Col4, this.sid3Row3Col4, this.sid3Row4Col4,
				this.sid3Row1Col5, this.sid3Row2Col5, this.sid3Row3Col5, this.sid3Row4Col5,
				this.sid3Row1Col6, this.sid3Row2Col6, this.sid3Row3Col6, this.sid3Row4Col6,
				this.sid3Row1Col7, this.sid3Row2Col7, this.sid3Row3Col7, this.sid3Row4Col7,
				this.sid3Row1Col8, this.sid3Row2Col8, this.sid3Row3Col8, this.sid3Row4Col8
			}, new NumericUpDown[] { this.sid3Wave1, this.sid3Wave2, this.sid3Wave3, this.sid3Wave4 },
			this.sid3GateCheckBox, this.sid3RippleCheckBox, this.sid3InvertCheckBox, rippleMode);
			this.StoreSidBlock(image, 192, new NumericUpDown[]
			{
				this.sid4Row1Col1, this.sid4Row2Col1, this.sid4Row3Col1, this.sid4Row4Col1,
				this.sid4Row1Col2, this.sid4Row2Col2, this.sid4Row3Col2, this.sid4Row4Col2,
				this.sid4Row1Col3, this.sid4Row2Col3, this.sid4Row3Col3, this.sid4Row4Col3,
				this.sid4Row1Col4, this.sid4Row2Col4, this.sid4Row3Col4, this.sid4Row4Col4,
				this.sid4Row1Col5, this.sid4Row2Col5, this.sid4Row3Col5, this.sid4Row4Col5,
				this.sid4Row1Col6, this.sid4Row2Col6, this.sid4Row3Col6, this.sid4Row4Col6,
				this.sid4Row1Col7, this.sid4Row2Col7, this.sid4Row3Col7, this.sid4Row4Col7,
				this.sid4Row1Col8, this.sid4Row2Col8, this.sid4Row3Col8, this.sid4Row4Col8
			}, new NumericUpDown[] { this.sid4Wave1, this.sid4Wave2, this.sid4Wave3, this.sid4Wave4 },
			this.sid4GateCheckBox, this.sid4RippleCheckBox, this.sid4InvertCheckBox, rippleMode);
		}
		IniFile.SaveFile(path, image);
	}

	/// <summary>
	/// Packs one group into a 21-byte record and copies it to image[offset] and image[offset + 32].
	/// Layout: bytes 0-15 hold the column pairs, bytes 8-11 are overwritten by ripple values when
	/// ripple applies, byte 18 is gate, byte 19 is invert, and byte 20 is the checksum.
	/// </summary>
	private void StoreSidBlock(byte[] image, int offset, NumericUpDown[] grid, NumericUpDown[] ripple, CheckBox gate, CheckBox rippleBox, CheckBox invert, bool rippleMode)
	{
		// Only 21 of the 22 bytes are copied out; block[21] is never written or saved.
		byte[] block = new byte[22];
		// In ripple mode only columns 1-4 are packed, into bytes 0-7, leaving bytes 8-15 for
		// ripple data or zero.
		int columns = rippleMode ? 4 : 8;
		for (int column = 0; column < columns; column++)
		{
			int cell = column * 4;
			// The even byte holds row 2 in the low nibble and row 1 in the high nibble; the odd
			// byte holds row 3 low and row 4 high. For example, rows 1-4 = 3, 5, 7, 2 give 0x35
			// (53) and 0x27 (39).
			block[column * 2] = SettingsForm.PackNibbles(grid[cell + 1], grid[cell]);
			block[column * 2 + 1] = SettingsForm.PackNibbles(grid[cell + 2], grid[cell + 3]);
		}
		if (rippleMode && rippleBox.Checked)
		{
			for (int i = 0; i < 4; i++)
			{
				// Each ripple byte puts the wave value in the high nibble and sets the low bit.
				// For example, value 3 gives 0x31 (49).
				block[8 + i] = (byte)(((byte)ripple[i].Value << 4) + 1);
			}
		}
		// Gate is stored as 3 or 0 in every mode.
		block[18] = gate.Checked ? (byte)3 : (byte)0;
		if (rippleMode && invert.Checked)
		{
			block[19] = 64;
		}
		// The checksum covers bytes 0-19, including gate and invert, so it has to be computed
		// after they are set.
		block[20] = this.ComputeChecksum(block, 20);
		Array.Copy(block, 0, image, offset, 21);
		// The second copy starts 32 bytes into the slot, so bytes 21-31 and 53-63 of each slot
		// stay zero.
		Array.Copy(block, 0, image, offset + 32, 21);
	}

	private static byte PackNibbles(NumericUpDown low, NumericUpDown high)
	{
		// Keeps the two values apart only when both are 0-15. For example, low 5 and high 3 give 5
		// + 48 = 53. The decimal-to-byte casts drop any fraction and throw OverflowException
		// outside 0-255.
		return (byte)((byte)low.Value + ((byte)high.Value << 4));
	}

	/// <summary>
	/// Runs an 8-bit register over the first length bytes. Each byte is XORed in, and the register
	/// is then replaced by a fixed XOR mix of its own bits. A length of 0 returns the starting
	/// value 255.
	/// </summary>
	private byte ComputeChecksum(byte[] data, int length)
	{
		byte crc = 255;
		byte[] bits = new byte[8];
		byte[] next = new byte[8];
		for (int i = 0; i < length; i++)
		{
			// The bits array is fully rewritten on each pass, so reusing it across bytes carries
			// no stale state.
			crc ^= data[i];
			for (int bit = 0; bit < 8; bit++)
			{
				bits[bit] = (byte)(crc >> bit & 1);
			}
			// Each next bit is the XOR of the listed current bits. For example, with crc = 255
			// (all ones) the mix gives 0x77 (119), so a first data byte of 0 leaves 119.
			next[7] = (byte)(bits[6] ^ bits[5] ^ bits[4] ^ bits[1]);
			next[6] = (byte)(bits[7] ^ bits[5] ^ bits[4] ^ bits[3] ^ bits[0]);
			next[5] = (byte)(bits[7] ^ bits[5] ^ bits[3] ^ bits[2] ^ bits[1]);
			next[4] = (byte)(bits[6] ^ bits[4] ^ bits[2] ^ bits[1] ^ bits[0]);
			next[3] = (byte)(bits[6] ^ bits[4] ^ bits[3] ^ bits[0]);
			next[2] = (byte)(bits[6] ^ bits[4] ^ bits[3] ^ bits[2] ^ bits[1]);
			next[1] = (byte)(bits[5] ^ bits[3] ^ bits[2] ^ bits[1] ^ bits[0]);
			next[0] = (byte)(bits[7] ^ bits[6] ^ bits[5] ^ bits[2] ^ bits[0]);
			// The register is cleared before the next bits are ORed back in; otherwise old bits
			// would survive the step.
			crc = 0;
			for (int bit = 0; bit < 8; bit++)
			{
				crc |= (byte)(next[bit] << bit);
			}
		}
		return crc;
	}

	/// <summary>
	/// Checking the box enables only Wave1-4, the ones save reads. Wave5-8 keep the disabled state
	/// set by ApplyModeState. Ripple check boxes are enabled only in modes 4 and 5.
	/// </summary>
	private void sid1RippleCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		if (this.sid1RippleCheckBox.Checked)
		{
			this.sid1Wave1.Enabled = this.sid1Wave2.Enabled = this.sid1Wave3.Enabled = this.sid1Wave4.Enabled = true;
			return;
		}
		// Unchecking disables all eight wave inputs. Their values are then ignored by save, since
		// StoreSidBlock reads them only when ripple is checked.
		this.sid1Wave1.Enabled = this.sid1Wave2.Enabled = this.sid1Wave3.Enabled = this.sid1Wave4.Enabled = this.sid1Wave5.Enabled = this.sid1Wave6.Enabled = this.sid1Wave7.Enabled = this.sid1Wave8.Enabled = false;
	}

	private void sid2RippleCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		if (this.sid2RippleCheckBox.Checked)
		{
			// Same rule as group 1: checking enables Wave1-4 only.
			this.sid2Wave1.Enabled = this.sid2Wave2.Enabled = this.sid2Wave3.Enabled = this.sid2Wave4.Enabled = true;
			return;
		}
		this.sid2Wave1.Enabled = this.sid2Wave2.Enabled = this.sid2Wave3.Enabled = this.sid2Wave4.Enabled = this.sid2Wave5.Enabled = this.sid2Wave6.Enabled = this.sid2Wave7.Enabled = this.sid2Wave8.Enabled = false;
	}

	private void sid3RippleCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		if (this.sid3RippleCheckBox.Checked)
		{
			// Same rule as group 1: checking enables Wave1-4 only.
			this.sid3Wave1.Enabled = this.sid3Wave2.Enabled = this.sid3Wave3.Enabled = this.sid3Wave4.Enabled = true;
			return;
		}
		this.sid3Wave1.Enabled = this.sid3Wave2.Enabled = this.sid3Wave3.Enabled = this.sid3Wave4.Enabled = this.sid3Wave5.Enabled = this.sid3Wave6.Enabled = this.sid3Wave7.Enabled = this.sid3Wave8.Enabled = false;
	}

	private void sid4RippleCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		if (this.sid4RippleCheckBox.Checked)
		{
			// Same rule as group 1: checking enables Wave1-4 only.
			this.sid4Wave1.Enabled = this.sid4Wave2.Enabled = this.sid4Wave3.Enabled = this.sid4Wave4.Enabled = true;
			return;
		}
		this.sid4Wave1.Enabled = this.sid4Wave2.Enabled = this.sid4Wave3.Enabled = this.sid4Wave4.Enabled = this.sid4Wave5.Enabled = this.sid4Wave6.Enabled = this.sid4Wave7.Enabled = this.sid4Wave8.Enabled = false;
	}
}
