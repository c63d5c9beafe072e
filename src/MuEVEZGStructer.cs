/*
 * Two fixed-layout structures describe a binary file header and its small record entries. Each
 * array is marshalled inline with a fixed element count, so the structure can be converted to or
 * from one contiguous byte block. Fields follow one another in declaration order, so reordering,
 * adding or resizing any field moves every later field. The char arrays are left at the
 * structure's default character set, which decides how many bytes each element takes.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pack = 1 removes all padding, so each offset is the sum of the sizes before it: Version is at 0,
/// Revision at 2 and Title starts at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FileHeader
{
    public UInt16 Version;
    public UInt16 Revision;
    /// <summary>
    /// When this structure is converted to unmanaged memory, each array instance must hold exactly
    /// its SizeConst elements.
    /// </summary>
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 20)]
    public char[] Title;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 40)]
    public char[] Artist;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 8)]
    public char[] Code;
    public byte Mode;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Reserved;
    public byte Level;
    public byte Rank;
    /// <summary>
    /// Score, as a UInt16, follows the two single bytes Level and Rank directly, with no alignment
    /// gap.
    /// </summary>
    public UInt16 Score;
    public UInt32 Offset;
    public UInt32 Size;
    public UInt32 Checksum;
    public UInt32 Timestamp;
    public UInt32 Duration;

    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 11)]
    public byte[] Tags;
    public byte Group;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] Key;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] Payload;

    public UInt16 Index;
    public byte Track;
    public byte Channel;
    public byte Speed;
    public byte Volume;
    public byte Pan;
    public byte Tone;
    public byte Octave;
    public byte Accent;
    public UInt16 Width;
    public UInt16 Height;
    public UInt16 Depth;
    public UInt32 Start;
    public UInt32 End;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] Hash;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] Signature;
    public UInt32 Total;
    public UInt16 Step;
    public byte Beat;
    public byte Measure;
    public UInt16 Tempo;
    public UInt16 Delay;
    public UInt16 Attack;
    public UInt16 Release;
    public UInt32 Position;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 180)]
    public char[] Description;
    public byte Hold;
    public byte Sustain;
    public UInt16 Gain;
    public UInt32 Mask;
    public UInt16 Bank;
    public UInt16 Patch;
    public byte Lane;
    public byte Column;
    public UInt16 Pitch;
    public UInt16 Cutoff;
    public byte Pulse;
    public byte Phase;
    public UInt16 Bias;
    public UInt16 Spread;
    public UInt32 Extent;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 228)]
    public byte[] Notes;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Samples;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 768)]
    public byte[] Waveform;
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Envelope;
    /// <summary>
    /// The total header size also depends on RecordHeader's own marshalled size.
    /// </summary>
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 32)]
    public RecordHeader[] Slots;
    /// <summary>
    /// Each RecordHeader takes 4 bytes, so the 32 Slots before this field occupy 128 bytes.
    /// </summary>
    [MarshalAs (UnmanagedType.ByValArray, SizeConst = 1022)]
    public byte[] Extra;
    /// <summary>
    /// Crc is the final field, so its offset equals the total marshalled size minus 2.
    /// </summary>
    public UInt16 Crc;
}

/// <summary>
/// Length takes bytes 0 to 1, Kind byte 2 and Flags byte 3, with no padding between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RecordHeader
{
    public UInt16 Length;
    public byte Kind;
    public byte Flags;
}
