using System;

/// <summary>
/// Two status bytes, each read bit by bit; bit 0 is the least significant bit, so a byte of 0x05
/// reports bits 0 and 2 as set.
/// </summary>
public struct BitFlags  {
    public static int FlagByteCount = 2; //البايت رقم

    public byte[] Bytes;
    public bool GetBit(byte value, int bitIndex) {
        // Only indices 0 to 7 are valid within one byte; anything else throws instead of silently
        // returning false.
        if (bitIndex < 0 || bitIndex > 7) {
            throw new ArgumentOutOfRangeException(StringTable.Get(-1547561122), StringTable.Get(-1547561151));
        }


        return (value & (1 << bitIndex)) != 0;
    }
    public bool IsByte0Bit0() {
        // Bytes must hold at least FlagByteCount entries, or these accessors throw
        // IndexOutOfRangeException.
        return GetBit(Bytes[0], 0);
    }
    public bool IsByte0Bit1() {
        return GetBit(Bytes[0], 1);
    }
    public bool IsByte0Bit2() {
        return GetBit(Bytes[0], 2);
    }
    public bool IsByte0Bit3() {
        return GetBit(Bytes[0], 3);
    }
    public bool IsByte0Bit4() {
        return GetBit(Bytes[0], 4);
    }
    public bool IsByte0Bit5() {
        return GetBit(Bytes[0], 5);
    }
    public bool IsByte0Bit6() {
        return GetBit(Bytes[0], 6);
    }
    public bool IsByte0Bit7() {
        return GetBit(Bytes[0], 7);
    }
    public bool IsByte1Bit0() {
        return GetBit(Bytes[1], 0);
    }
    public bool IsByte1Bit1() {
        return GetBit(Bytes[1], 1);
    }
    public bool IsByte1Bit2() {
        return GetBit(Bytes[1], 2);
    }
    public bool IsByte1Bit3() {
        return GetBit(Bytes[1], 3);
    }
    public bool IsByte1Bit4() {
        return GetBit(Bytes[1], 4);
    }
    public bool IsByte1Bit5() {
        return GetBit(Bytes[1], 5);
    }
    public bool IsByte1Bit6() {
        return GetBit(Bytes[1], 6);
    }
    public bool IsByte1Bit7() {
        return GetBit(Bytes[1], 7);
    }


    //عند الطباعة سيتم تحويل القيمة الى 0/1
    internal string FormatFlags(string separator) {
        // Each flag becomes 1 or 0, joined by the separator, with no trailing separator.
        string count = "";

        // The output order is fixed, and readers of this text depend on the position of each
        // digit.
        count +=
ToBit(IsByte0Bit0()) + separator + ToBit(IsByte0Bit1()) + separator +

ToBit(IsByte0Bit2()) + separator + ToBit(IsByte0Bit3()) + separator + ToBit(IsByte0Bit4()) + separator +

ToBit(IsByte0Bit5()) + separator + ToBit(IsByte0Bit6()) + separator +

ToBit(IsByte0Bit7()) + separator + ToBit(IsByte1Bit0()) + separator + ToBit(IsByte1Bit1()) + separator +

ToBit(IsByte1Bit2()) + separator + ToBit(IsByte1Bit3()) + separator + ToBit(IsByte1Bit4()) + separator +

ToBit(IsByte1Bit5()) + separator + ToBit(IsByte1Bit6()) + separator + ToBit(IsByte1Bit7());

        return count;
    }
    public int ToBit(bool flag) {
        return flag ? 1 : 0;
    }



}
