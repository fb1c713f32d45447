using UnityEngine;
using System;
using System.Security.Cryptography;

/// <summary>
/// 与与php交互的工具 MD5加密
/// </summary>
public class WCGPHPAccessToolByMD5
{
    public WCGPHPAccessToolByMD5()
    {
        
    }

    /// <summary>
    /// Returns 32 uppercase hex characters, for example "D41D8CD98F00B204E9800998ECF8427E" for an
    /// empty input.
    /// </summary>
    public static string getMD5(string input)
    {
        // Create a new instance of the MD5CryptoServiceProvider object.
        MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

        // Convert the input string to a byte array and compute the hash.
        byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.Default.GetBytes(input));

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++)
        {
            sBuilder.Append(data[i].ToString("X2"));
        }

        // Return the hexadecimal string.
        return sBuilder.ToString();
    }
}
