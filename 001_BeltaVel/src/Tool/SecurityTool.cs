/*
 * Masks an int while it sits in a field, so memory holds a scrambled number rather than the value.
 * The bits are rotated, which keeps zero as zero: a field left at its default reads back as 0.
 */
namespace BeltaVel.Tool
{
    public class SecurityTool
    {
        private const int Shift = 13;

        public static int EncryptInt(int value)
        {
            uint bits = (uint)value;
            return (int)((bits << Shift) | (bits >> (32 - Shift)));
        }

        public static int DecryptInt(int value)
        {
            uint bits = (uint)value;
            return (int)((bits >> Shift) | (bits << (32 - Shift)));
        }
    }
}
