/*
 * Splits a 32-bit value into its set bits, each as its own power-of-two value in ascending order;
 * 10 gives [2, 8] and 0 gives an empty list.
 */
using System.Collections.Generic;

public static class UInt32Extension
{
    public static List<uint> Bits(this uint self)
    {
        List<uint> bits = new List<uint>();
        for (int i = 0; i < 32; i++)
        {
            uint bit = (uint)1 << i;
            if ((self & bit) != 0)
            {
                bits.Add(bit);
            }
        }
        return bits;
    }
}
