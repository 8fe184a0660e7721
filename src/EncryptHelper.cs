/*
 * Static helpers that turn bytes or strings into MD5 and SHA1 hashes, Base64 or hex text, and AES,
 * DES or RSA ciphertext. Each family is a ladder of overloads: a string form encodes or hashes its
 * input and calls the byte form, and the byte forms end in one private worker, AES or DES, which
 * builds a fresh cipher object on every call. The DESKey constant is the only value the methods
 * share. String keys for AES pass through KeyBytes, which fixes keys at 32 bytes and vectors at
 * 16. String keys for DES pass through MD5, and its 16 bytes supply both the 8-byte key and the
 * 8-byte iv.
 */
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Numerics;

namespace garretor
{
    public class EncryptHelper
    {
        /// <summary>
        /// A string key becomes exactly 32 bytes through KeyBytes, so AES runs with a 256-bit key.
        /// No vector is given, so the work ends in ECB mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Decrypt(byte[] Data, string Key) { return AES_Decrypt(Data, KeyBytes(Key, 32)); }

        /// <summary>
        /// The null vector passed here is what makes AES below choose ECB mode instead of CBC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Decrypt(byte[] Data, byte[] Key) { return AES_Decrypt(Data, Key, null); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Decrypt(byte[] Data, byte[] Key, byte[] Vector) { return AES(Data, Key, Vector, false); }

        /// <summary>
        /// The key is fixed at 32 bytes and the vector at 16, the AES block size. For example, the
        /// vector "abc" becomes 3 bytes of text followed by 13 zeros.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Decrypt(byte[] Data, string Key, string Vector) { return AES_Decrypt(Data, KeyBytes(Key, 32), KeyBytes(Vector, 16)); }

        /// <summary>
        /// Mirrors AES_Decrypt overload for overload, so the same key and vector given here will
        /// decrypt the result there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Encrypt(byte[] Data, string Key) { return AES_Encrypt(Data, KeyBytes(Key, 32)); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Encrypt(byte[] Data, byte[] Key) { return AES_Encrypt(Data, Key, null); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Encrypt(byte[] Data, string Key, string Vector) { return AES_Encrypt(Data, KeyBytes(Key, 32), KeyBytes(Vector, 16)); }

        /// <summary>
        /// The output is padded up to a whole 16-byte block, with a full block added when the input
        /// already fits. For example, 20 bytes of data give 32 bytes, and 16 bytes also give 32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] AES_Encrypt(byte[] Data, byte[] Key, byte[] Vector) { return AES(Data, Key, Vector, true); }

        /// <summary>
        /// Throws FormatException on text that is not valid Base64. The overload with an encoding
        /// decodes the resulting bytes, so that encoding must match the one used to encode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Base64_Decoding(string HashStr) { return System.Convert.FromBase64String(HashStr); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Base64_Decoding(string HashStr, Encoding encoding) { return encoding.GetString(Base64_Decoding(HashStr)); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Base64_Encoding(byte[] data) { return System.Convert.ToBase64String(data); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Base64_Encoding(string str, Encoding encoding) { return Base64_Encoding(encoding.GetBytes(str)); }

        /// <summary>
        /// Each call creates and disposes its own hasher, so calls share no state. The result is
        /// always 16 bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] MD5(byte[] data) { using (HashAlgorithm md5 = System.Security.Cryptography.MD5.Create()) { return md5.ComputeHash(data); } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] MD5(string str, Encoding encoding) { return MD5(encoding.GetBytes(str)); }

        /// <summary>
        /// The Upper overloads render the 16 bytes as 32 hex digits through BinToHex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MD5(byte[] data, bool Upper) { return BinToHex(MD5(data), Upper); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MD5(string str, Encoding encoding, bool Upper) { return BinToHex(MD5(str, encoding), Upper); }

        /// <summary>
        /// Reads the whole file into memory before hashing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] MD5_File(string path) { return MD5(System.IO.File.ReadAllBytes(path)); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MD5_File(string path, bool Upper) { return BinToHex(MD5_File(path), Upper); }

        /// <summary>
        /// Key is an RSA key in the XML form that FromXmlString reads, and it must hold the private
        /// parts because ExportParameters(true) asks for them. The input is Base64, the padding is
        /// PKCS#1 v1.5 because doOaepPadding is false, and the plaintext is read back as UTF-8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string RSA_Decrypt(string base64code, string Key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(Key);
                return Encoding.UTF8.GetString(RsaDecryptBytes(Base64_Decoding(base64code), rsa.ExportParameters(true), false));
            }
        }

        /// <summary>
        /// Only the public parameters are exported, so a public-only XML key is enough. The text is
        /// encoded as UTF-8, padded with PKCS#1 v1.5 and returned as Base64. With a 1024-bit key,
        /// the UTF-8 text can be at most 117 bytes, which is 128 minus 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string RSA_Encrypt(string toEncryptString, string Key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(Key);
                return Base64_Encoding(RsaEncryptBytes(Encoding.UTF8.GetBytes(toEncryptString), rsa.ExportParameters(false), false));
            }
        }

        /// <summary>
        /// Builds a second provider from the exported parameters. The doOaepPadding value must
        /// match the one used to encrypt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static byte[] RsaDecryptBytes(byte[] data, RSAParameters key, bool doOaepPadding)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(key);
                return rsa.Decrypt(data, doOaepPadding);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static byte[] RsaEncryptBytes(byte[] data, RSAParameters key, bool doOaepPadding)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(key);
                return rsa.Encrypt(data, doOaepPadding);
            }
        }

        /// <summary>
        /// The SHA1 overloads follow the MD5 ones, but the digest is 20 bytes, or 40 hex digits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] SHA1(byte[] data) { using (HashAlgorithm sha1 = System.Security.Cryptography.SHA1.Create()) { return sha1.ComputeHash(data); } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] SHA1(string str, Encoding encoding) { return SHA1(encoding.GetBytes(str)); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SHA1(byte[] data, bool Upper) { return BinToHex(SHA1(data), Upper); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SHA1(string str, Encoding encoding, bool Upper) { return BinToHex(SHA1(str, encoding), Upper); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] SHA1_File(string path) { return SHA1(System.IO.File.ReadAllBytes(path)); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SHA1_File(string path, bool Upper) { return BinToHex(SHA1_File(path), Upper); }

        /// <summary>
        /// Goes through the sKey overload with DESKey, so DESDecrypt(Text) reverses it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESEncrypt(string Text) { return DESEncrypt(Text, DESKey); }

        /// <summary>
        /// The 16-byte MD5 of the UTF-8 key is split in DES: bytes 0 to 7 become the key and bytes
        /// 8 to 15 the iv. The text goes in as UTF-8 and comes out as Base64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESEncrypt(string Text, string sKey) { byte[] hash = MD5(sKey, Encoding.UTF8); return DES(Text, hash, true); }

        /// <summary>
        /// The provider makes its own random key and iv. Both are handed back as Base64 and joined
        /// into the 16-byte form that DES splits, so the three-argument DESDecrypt with these two
        /// strings reverses it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESEncrypt(string Text, out string key, out string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                key = Base64_Encoding(des.Key);
                iv = Base64_Encoding(des.IV);
                return DES(Text, BinArraySum(des.Key, des.IV), true);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESDecrypt(string Text) { return DESDecrypt(Text, DESKey); }

        /// <summary>
        /// Uses the same key path as DESEncrypt(Text, sKey), so the same sKey is needed. The input
        /// is the Base64 that DESEncrypt returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESDecrypt(string Text, string sKey) { byte[] hash = MD5(sKey, Encoding.UTF8); return DES(Text, hash, false); }

        /// <summary>
        /// The decoded key and iv must each be 8 bytes for the split in DES to line up with what
        /// DESEncrypt produced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DESDecrypt(string Text, string key, string iv) { return DES(Text, BinArraySum(Base64_Decoding(key), Base64_Decoding(iv)), false); }

        /// <summary>
        /// Concatenates buffer1 first and then buffer2. For example, 8 key bytes and 8 iv bytes
        /// give the 16-byte array that DES expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] BinArraySum(byte[] buffer1, byte[] buffer2)
        {
            byte[] sum = new byte[buffer1.Length + buffer2.Length];
            buffer1.CopyTo(sum, 0);
            buffer2.CopyTo(sum, buffer1.Length);
            return sum;
        }

        /// <summary>
        /// Writes two zero-padded digits per byte. For example, byte 10 gives "0a", or "0A" when
        /// Upper is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BinToHex(byte[] buffer, bool Upper)
        {
            StringBuilder hex = new StringBuilder(buffer.Length * 2);
            foreach (byte b in buffer)
            {
                hex.Append(b.ToString(Upper ? "X2" : "x2"));
            }
            return hex.ToString();
        }

        /// <summary>
        /// Reads two digits per byte. With an odd length the last digit is dropped, since 5 / 2
        /// gives 2 bytes. Digits that are not hex make Convert.ToByte throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] HexToBin(string Hex)
        {
            byte[] buffer = new byte[Hex.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = System.Convert.ToByte(Hex.Substring(i * 2, 2), 16);
            }
            return buffer;
        }

        /// <summary>
        /// Encodes the string as it stands, with no hashing or padding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] StrToBin(string Str, Encoding encoding) { return encoding.GetBytes(Str); }

        // The key of DESEncrypt and DESDecrypt when none is given.
        private const string DESKey = "garretor";

        // The string as UTF-8 bytes, padded with zeros or cut to length.
        private static byte[] KeyBytes(string key, int length)
        {
            // The new array starts as all zeros, so a short key keeps its zero tail. For example,
            // "abc" at length 32 gives 3 text bytes and 29 zeros.
            byte[] bytes = new byte[length];
            byte[] text = Encoding.UTF8.GetBytes(key);
            // Min keeps the copy inside both arrays. A 40-byte key at length 32 loses its last 8
            // bytes, and a multibyte character at the cut may be split.
            System.Array.Copy(text, bytes, System.Math.Min(text.Length, length));
            return bytes;
        }

        // AES in CBC mode with the vector, or in ECB mode without one.
        private static byte[] AES(byte[] data, byte[] key, byte[] vector, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                // Aes.Create starts in CBC mode, so only the case without a vector needs a
                // setting. A vector that is given must be 16 bytes.
                if (vector == null) { aes.Mode = CipherMode.ECB; } else { aes.IV = vector; }
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    // Applies the default PKCS7 padding when encrypting and removes it when
                    // decrypting. A wrong key, vector or mode on decrypt usually makes the padding
                    // check fail.
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }

        // DES with the first 8 bytes of keyiv as key and the next 8 as iv: UTF-8 text to Base64, or back.
        private static string DES(string text, byte[] keyiv, bool encrypt)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // keyiv needs at least 16 bytes or the copies throw. Any bytes past 16 are
                // ignored.
                byte[] key = new byte[8], iv = new byte[8];
                System.Array.Copy(keyiv, 0, key, 0, 8);
                System.Array.Copy(keyiv, 8, iv, 0, 8);
                using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(key, iv) : des.CreateDecryptor(key, iv))
                {
                    // Encrypting takes UTF-8 plaintext and decrypting expects Base64 ciphertext,
                    // so the two directions are inverses only when they use the same keyiv.
                    byte[] data = encrypt ? Encoding.UTF8.GetBytes(text) : Base64_Decoding(text);
                    // DES works in 8-byte blocks with padding. For example, 5 bytes of text give 8
                    // bytes and 8 give 16, which come out as 12 or 24 Base64 characters.
                    byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                    return encrypt ? Base64_Encoding(result) : Encoding.UTF8.GetString(result);
                }
            }
        }
    }
}
