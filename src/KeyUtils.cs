/*
 * Holds fixed key strings and small crypto helpers: an MD5 hex digest, and RSA encryption with a
 * public key stored as Base64 in KeyUtils. RSA decodes that Base64 text and passes the bytes to
 * DecodeX509PublicKey. That method walks the X.509 public key structure byte by byte to pull out
 * the modulus and exponent. RSA then encrypts ASCII input with the resulting provider and returns
 * Base64. DecodeX509PublicKey uses CompareBytearrays to check a fixed header block, and returns
 * null instead of throwing whenever the layout does not match.
 */
#region Using Directives

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

#endregion

public class KeyUtils
{
    public static readonly string SignKey = "YOUR_SIGN_KEY";

    /// <summary>
    /// Base64 text of the key bytes that RSA decodes and hands to DecodeX509PublicKey; it must be
    /// in the layout that method accepts, or the decoder returns null.
    /// </summary>
    public static readonly string RSAPublicKey =
        "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCfRTdcPIH10gT9f31rQuIInLwe7fl2dtEJ93gTmjE9c2H+kLVENWgECiJVQ5sonQNfwToMKdO0b3Olf4pgBKeLThraz/L3nYJYlbqjHC3jTjUnZc0luumpXGsox62+PuSGBlfb8zJO6hix4GV/vhyQVCpG9aYqgE7zyTRZYX9byQIDAQAB";

    //支付server生成订单 签名的key
    public static readonly string RechargeOrderSignKey = "YOUR_RECHARGE_ORDER_SIGN_KEY";
}

public class CryptoUtils
{

    /// <summary>
    /// Hashes the input's bytes in the system default encoding and renders the 16-byte MD5 digest
    /// as 32 uppercase hex characters, two per byte with zero padding, so a byte 0x0A becomes "0A".
    /// </summary>
    public static string getMD5(string input)
    {
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        var hash = md5.ComputeHash(Encoding.Default.GetBytes(input));
        var sb = new StringBuilder();

        for (int i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("X2"));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Encrypts under the embedded public key with PKCS#1 v1.5 padding (the false argument) and
    /// returns Base64. Input is converted as ASCII, so characters outside that range become '?'
    /// first, and input too long for the key makes Encrypt throw.
    /// </summary>
    public static string RSA(string input)
    {
        RSACryptoServiceProvider provider = DecodeX509PublicKey(Convert.FromBase64String(KeyUtils.RSAPublicKey));
        return Convert.ToBase64String(provider.Encrypt(Encoding.ASCII.GetBytes(input), false));
    }

    //
    // 摘要:
    //     Verifies the two byte arrays are equal
    //
    // 参数:
    //   a:
    //     Array one to analyze
    //
    //   b:
    //     Array two to analyze
    //
    // 返回结果:
    //     Are the two arrays equal?
    private static bool CompareBytearrays(byte[] a, byte[] b)
    {
        // Arrays of different length are unequal; this also catches a short read from ReadBytes at
        // the end of the stream.
        if (a.Length != b.Length)
        {
            return false;
        }

        var num = 0;
        byte[] array = a;
        // Walks b by the index num in step with the foreach, returning at the first differing
        // byte.
        foreach (byte b2 in array)
        {
            if (b2 != b[num])
            {
                return false;
            }

            num++;
        }

        return true;
    }

    //
    // 摘要:
    //     Decodes the public key from X509 format
    //
    // 参数:
    //   x509key:
    //     The key to export
    public static RSACryptoServiceProvider DecodeX509PublicKey(byte[] x509key)
    {
        // Header block that must follow the outer wrapper byte for byte; it is only compared,
        // never parsed.
        byte[] array = new byte[15]
        {
            48, 13, 6, 9, 42, 134, 72, 134, 247, 13,
            1, 1, 1, 5, 0
        };
        byte[] array2 = new byte[15];
        MemoryStream input = new MemoryStream(x509key);
        BinaryReader binaryReader = new BinaryReader(input);
        // Any exception, such as reading past the end of a truncated key, is caught below and
        // turns into null; the finally block closes the reader and with it the memory stream.
        try
        {
            // The two bytes are read little-endian. One accepted value is followed by one extra
            // length byte, the other by two, and any other value rejects the key; the same pattern
            // repeats for the later wrappers.
            ushort num = binaryReader.ReadUInt16();
            if (num == 33072)
            {
                binaryReader.ReadByte();
            }
            else
            {
                if (num != 33328)
                {
                    return null;
                }

                binaryReader.ReadInt16();
            }

            array2 = binaryReader.ReadBytes(15);
            if (!CompareBytearrays(array2, array))
            {
                return null;
            }

            num = binaryReader.ReadUInt16();
            if (num == 33027)
            {
                binaryReader.ReadByte();
            }
            else
            {
                if (num != 33283)
                {
                    return null;
                }

                binaryReader.ReadInt16();
            }

            // A single byte that must be zero sits between the bit-string header and the inner
            // sequence.
            var num2 = binaryReader.ReadByte();
            if (num2 != 0)
            {
                return null;
            }

            num = binaryReader.ReadUInt16();
            if (num == 33072)
            {
                binaryReader.ReadByte();
            }
            else
            {
                if (num != 33328)
                {
                    return null;
                }

                binaryReader.ReadInt16();
            }

            // The modulus length takes one or two bytes, depending on which marker precedes it;
            // with two, the first byte read is the high one.
            num = binaryReader.ReadUInt16();
            byte b = 0;
            byte b2 = 0;
            if (num == 33026)
            {
                b = binaryReader.ReadByte();
            }
            else
            {
                if (num != 33282)
                {
                    return null;
                }

                b2 = binaryReader.ReadByte();
                b = binaryReader.ReadByte();
            }

            // Rebuilds the length little-endian with b as the low byte and b2 as the high byte, so
            // b2 = 1 and b = 1 give 257.
            byte[] value = new byte[4]
            {
                b, b2, 0, 0
            };
            var num3 = BitConverter.ToInt32(value, 0);
            // Peeks at the first modulus byte and steps back; a zero leading byte is skipped and
            // the count reduced, so the 257 above yields a 256-byte modulus.
            var b3 = binaryReader.ReadByte();
            binaryReader.BaseStream.Seek(-1L, SeekOrigin.Current);
            if (b3 == 0)
            {
                binaryReader.ReadByte();
                num3--;
            }

            var modulus = binaryReader.ReadBytes(num3);
            // The exponent must be tagged by byte 2 and then a one-byte length, so at most 255
            // exponent bytes are read.
            if (binaryReader.ReadByte() != 2)
            {
                return null;
            }

            var count = (int)binaryReader.ReadByte();
            var exponent = binaryReader.ReadBytes(count);
            // Only the modulus and exponent are set, so the provider holds no private key.
            RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
            RSAParameters parameters = default(RSAParameters);
            parameters.Modulus = modulus;
            parameters.Exponent = exponent;
            rSACryptoServiceProvider.ImportParameters(parameters);
            return rSACryptoServiceProvider;
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            binaryReader.Close();
        }
    }
}
