/*
 * Percent-encodes and decodes strings for form-style URLs: letters, digits and -_.~ pass through,
 * a space becomes '+', and every other character becomes '%' followed by two uppercase hex digits
 * taken from its character code.
 */
using UnityEngine;
using System.Security.Cryptography;

/// <summary>
/// 与与php交互的工具 URL编码
/// </summary>
public class WCGPHPAccessToolByURLCode
{
    /// <summary>
    /// 编码
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string encode(string str)
    {
        string strs = string.Empty;
        int length = str.Length;

        for (int i = 0; i < length; i++)
        {
            if (str[i] >= 'A' && str[i] <= 'Z' || (str[i] >= 'a' && str[i] <= 'z') || (str[i] >= '0' && str[i] <= '9') || (str[i] == '-' || str[i] == '_' || str[i] == '.' || str[i] == '~'))
            {
                strs = strs + str[i];
            }
            else if (str[i] == ' ')
            {
                strs = strs + "+";
            }
            else
            {
                strs = strs + '%';
                // High nibble then low nibble: '/' (0x2F) gives 0x2F>>4 = 2 and 0x2F%16 = 15,
                // written as "%2F".
                strs = strs + ToHex((char)(str[i] >> 4));
                strs = strs + ToHex((char)(str[i] % 16));
            }
        }
        return strs;
    }

    /// <summary>
    /// 解码
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string decode(string str)
    {
        string strs = string.Empty;
        int length = str.Length;

        for (int i = 0; i < length; i++)
        {
            if (str[i] == '+')
            {
                strs = strs + ' ';
            }
            else if (str[i] == '%')
            {
                // Consumes the two characters after '%', so the input must have them; a '%' in the
                // last two positions indexes past the end and throws.
                char cHigh = FromHex(str[++i]);
                char cLow = FromHex(str[++i]);
                // "%2F" becomes 2*16+15 = 47, the character '/'.
                strs = strs + (char)(cHigh * 16 + cLow);
            }
            else
            {
                strs = strs + str[i];
            }
        }
        return strs;
    }

    //以下两个方法用于转换成十六进制数
    private static char ToHex(char x)
    {
        // 55 is 'A' minus 10 and 48 is '0', so 10 maps to 'A' and 3 maps to '3'.
        return (char)((x > 9) ? x + 55 : x + 48);
    }

    private static char FromHex(char x)
    {
        char ch;

        // Any letter is read as 10 plus its offset from 'A' or 'a', and characters that are
        // neither letters nor digits read as 0.
        if (x >= 'A' && x <= 'Z')
        {
            ch = (char)(x - 'A' + 10);
        }
        else if (x >= 'a' && x <= 'z')
        {
            ch = (char)(x - 'a' + 10);
        }
        else if (x >= '0' && x <= '9')
        {
            ch = (char)(x - '0');
        }
        else
        {
            ch = '\0';
        }

        return ch;
    }
}
