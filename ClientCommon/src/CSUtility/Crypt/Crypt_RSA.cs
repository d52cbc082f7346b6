/*
 * Encrypts text with an XML public key and decrypts it back to text with an XML private key. Both
 * methods build a fresh RSACryptoServiceProvider per call. Both encode text as UTF-16 through
 * UnicodeEncoding and use PKCS#1 v1.5 padding, so the two methods must stay paired.
 */
using CSUtility.Support;
using System;
using System.Text;
using RPC;

namespace CSUtility.Crypt
{
	/// <summary>
	/// RSA加解密
	/// </summary>
    public class Crypt_RSA
    {
        /// <summary>
        /// RSA的加密函数
        /// </summary>
        /// <param name="xmlPublicKey">公钥</param>
        /// <param name="strEncryptString">需要加密的字符串</param>
        /// <returns></returns>
        public byte[] Encrypt_RSA(string xmlPublicKey, string strEncryptString)
        {
            try
            {
                //声明一个 RSA
                using (var rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider())
                {
                    //载入公钥
                    rsaProvider.FromXmlString(xmlPublicKey);
                    // UTF-16 takes two bytes per character. With a 1024-bit key, PKCS#1 v1.5 allows
                    // 117 bytes, so at most 58 characters fit.
                    var bytesToEncrypt = new System.Text.UnicodeEncoding().GetBytes(strEncryptString);
                    return rsaProvider.Encrypt(bytesToEncrypt, false);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// RSA的解密函数
        /// </summary>
        /// <param name="xmlPrivateKey">私钥</param>
        /// <param name="decryptArray">需要解密的字节组</param>
        /// <returns></returns>
        public string Decrypt_RSA(string xmlPrivateKey, byte[] decryptArray)
        {
            try
            {
                //声明一个 RSA
                using (var rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider())
                {
                    //载入私钥
                    rsaProvider.FromXmlString(xmlPrivateKey);
                    // Passing false selects PKCS#1 v1.5 padding to match Encrypt_RSA; the bytes are
                    // then read as UTF-16 to undo its encoding.
                    var result = rsaProvider.Decrypt(decryptArray, false);
                    return new System.Text.UnicodeEncoding().GetString(result);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    
    }
}
