/*
 * Encrypts and decrypts strings or byte arrays with AES, using a key built from a text password.
 * Each transform method first passes the key through CheckKey to get exactly 16 characters and
 * uses their UTF-8 bytes as the key. It then runs one ECB transform with PKCS7 padding, so no IV
 * is set. The string overloads carry ciphertext as Base64 and plaintext as UTF-8. All four catch
 * every exception and return a failure value instead.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

public class AESTool
{
    /// <summary>  
    /// 加密  
    /// </summary>  
    /// <param name="key">密钥</param>  
    public static string AesEncrypt(string str, string key)
    {
        try
        {
            // Null or empty input returns null, while any later failure returns string.Empty, so a
            // caller can tell the two apart.
            if (string.IsNullOrEmpty(str)) return null;
            key = CheckKey(key);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            // The byte count of the key sets the AES key size, not its character count: 16 ASCII
            // characters give 128 bits. Non-ASCII characters lengthen the UTF-8 form, and a length
            // the cipher rejects throws into the catch.
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform cTransform = rm.CreateEncryptor();
            // PKCS7 always adds at least one byte, rounding up to a multiple of 16: 5 bytes become
            // 16, and 16 bytes become 32.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length); ;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }


    public static byte[] AesEncrypt(byte[] toEncryptArray, string key)
    {
        try
        {
            key = CheckKey(key);
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = rm.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return resultArray;
        }
        catch (Exception e)
        {
            // Only this overload logs the exception before returning null.
            Debug.Log(e.ToString());
            return null;

        }
    }

    /// <summary>  
    /// 解密  
    /// </summary>  
    /// <param name="key">密钥</param>  
    public static string AesDecrypt(string str, string key)
    {
        try
        {
            if (string.IsNullOrEmpty(str)) return null;

            key = CheckKey(key);
            // Malformed Base64 throws FormatException, and a wrong key usually fails the padding
            // check; both end as string.Empty.
            Byte[] toEncryptArray = Convert.FromBase64String(str);


            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = rm.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Encoding.UTF8.GetString(resultArray);
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    public static byte[] AesDecrypt(byte[] toEncryptArray, string key)
    {
        try
        {
            key = CheckKey(key);
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = rm.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return resultArray;
        }
        catch (Exception)
        {
            return null;
        }
    }


    /// <summary>
    /// Pads a short key with '1' characters or cuts a long one to exactly 16: "abc" gains thirteen
    /// '1's, and an 18-character key keeps its first 16.
    /// </summary>
    public static string CheckKey(string key)
    {
        if (key.Length < 16)
        {
            for (var x = key.Length; x < 16; x++)
            {
                key += "1";
            }
        }
        else if (key.Length > 16)
        {
            key = key.Substring(0, 16);
        }


        return key;
    }
}
