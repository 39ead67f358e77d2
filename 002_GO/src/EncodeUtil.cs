/*
 * Applies a repeating-key XOR to a byte array; calling it again with the same key restores the
 * data.
 */
using UnityEngine;

using Debug = UnityEngine.Debug;
public class EncodeUtil
{
    private static int keyOffset = 0;           // Xor密钥偏移记录（每次调用从0开始）

    // Xor加密数据（需保证同一份数据，加密时和解密时一次性传入正确的完整数据）
    public static byte[] XorEncryptionData(byte[] data, string key)
    {
        byte[] keyBytes = null;
        if (key != null && key != string.Empty)
        {
            keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
        }
        return XorEncryptionData(data, keyBytes);
    }

    // Xor加密数据（需保证同一份数据，加密时和解密时一次性传入正确的完整数据）
    public static byte[] XorEncryptionData(byte[] data, byte[] key)
    {
        // 参数检查
        if (data == null || data.Length <= 0)
        {
            return data;
        }

        // A null or empty data array or key returns data itself, not a copy.
        if (key == null || key.Length <= 0)
        {
            return data;
        }

        // 进行Xor加密运算
        byte[] retBytes = new byte[data.Length];            // 用于存储运算后的数据

        int keyLength = key.Length;                         // 获取密钥长度
        keyOffset = 0;
        for (int i = 0; i < data.Length; i++)
        {
            retBytes[i] = (byte)(data[i] ^ key[keyOffset]);
            // The key index restarts at 0 on each call and wraps, so a 3-byte key over 5 data
            // bytes uses indices 0,1,2,0,1.
            keyOffset = (keyOffset + 1) % keyLength;
        }

        return retBytes;
    }
}
