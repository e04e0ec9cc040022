/*
 * Static helpers for the data layer: copying DataRow columns onto same-named entity properties by
 * reflection, MD5 hex hashing, Rijndael string encryption with Base64 output, Turkish month names
 * and date formatting, and URL slug building. FromDataRow asks IsRequiredType which properties to
 * fill and GetValue how to convert each column, so a type must appear in both switches to be
 * copied. The encryption pair shares the static Key and IV, so text only decrypts with the values
 * it was encrypted with.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Reflection;

namespace Quaritix.DataLayer
{
    public class Functions
    {
        /// <summary>
        /// Walks every public property of the entity's runtime type and, for a supported type, sets
        /// it from the column of the same name; properties of other types keep their current
        /// values.
        /// </summary>
        public static void FromDataRow<T>(T entity, DataRow dr)
        {
            PropertyInfo pi;
            PropertyInfo[] pps;
            pps = entity.GetType().GetProperties();
            for (int i = 0; i < pps.Length; i++)
            {
                pi = pps[i]; //istenmeyen typedeki parametreler dikkate alınmıyor
                if (IsRequiredType(pi.PropertyType.FullName))
                    pi.SetValue(entity, GetValue(dr, pi.Name, pi.PropertyType.FullName, entity.ToString()), null);
            }
        }

        /// <summary>
        /// Matches the exact FullName string, so the nullable cases only hit when the generic
        /// argument carries this mscorlib identity; any other type, including other nullables and
        /// enums, gives false.
        /// </summary>
        public static bool IsRequiredType(string dataType)
        {
            bool result = false;
            switch (dataType)
            {
                case "System.DateTimeEntity":
                case "System.String":
                case "System.Int32":
                case "System.Decimal":
                case "System.Guid":
                case "System.Boolean":
                case "System.Byte":
                case "System.Int16":
                case "System.DateTime":
                case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Decimal, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Guid, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Byte, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Int16, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": result = true; break;
                default: break;
            }
            return result;
        }

        // datarowdan gerekli property'lere veri basan method
        public static object GetValue(DataRow dr, string columName, string dataType, string entity)
        {
            // Any exception, such as a missing column or a failed conversion, is swallowed and
            // leaves result null; a DBNull in a non-nullable numeric column ends the same way,
            // because Convert throws on it.
            object result = null;
            try
            {
                switch (dataType)
                {
                    // A byte[] column is decoded as UTF-8; anything else goes through ToString, so
                    // DBNull becomes an empty string rather than null.
                    case "System.String": if (dr[columName] is byte[]) result = System.Text.Encoding.UTF8.GetString((byte[])dr[columName]); else result = dr[columName].ToString(); break;
                    case "System.Int32": result = Convert.ToInt32(dr[columName]); break;
                    case "System.Decimal": result = Convert.ToDecimal(dr[columName]); break;
                    case "System.Guid": result = Guid.Parse(dr[columName].ToString()); break;
                    case "System.Boolean": result = Convert.ToBoolean(dr[columName]); break;
                    case "System.Byte": result = Convert.ToByte(dr[columName]); break;
                    case "System.Int16": result = Convert.ToInt16(dr[columName]); break;
                    case "System.DateTime":
                    case "System.DateTimeEntity":
                        result = Convert.ToDateTime(dr[columName]);
                        break;
                    //nullable değerler
                    case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToDateTime(dr[columName]); break;
                    case "System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToInt32(dr[columName]); break;
                    case "System.Nullable`1[[System.Decimal, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToDecimal(dr[columName]); break;
                    case "System.Nullable`1[[System.Guid, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Guid.Parse(dr[columName].ToString()); break;
                    case "System.Nullable`1[[System.Byte, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToByte(dr[columName]); break;
                    case "System.Nullable`1[[System.Int16, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToInt16(dr[columName]); break;
                    case "System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]": if (dr[columName] != null && dr[columName] != DBNull.Value) result = Convert.ToBoolean(dr[columName]); break;
                }
            }
            catch (Exception)
            { }
            return result;
        }

        #region Encyption

        // key placeholder (32 bytes)
        static byte[] Key = new byte[32];
        // IV placeholder (16 bytes)
        static byte[] IV = new byte[16];

        /// <summary>
        /// Hashes the UTF-8 bytes of text and returns the 16-byte digest as 32 uppercase hex
        /// characters with BitConverter's dashes removed; a null text throws at text.Length.
        /// </summary>
        public static string MD5(string text)
        {
            byte[] textBytes = new byte[text.Length];

            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();

            textBytes = md5.ComputeHash(utf8.GetBytes(text));

            return System.BitConverter.ToString(textBytes).Replace("-", "");
        }

        /// <summary>
        /// Rijndael.Create gives a 128-bit block in CBC mode with PKCS7 padding, so output is
        /// rounded up to the next whole block: 10 bytes become 16, and exactly 16 become 32.
        /// </summary>
        static byte[] Encrypt(byte[] clearData)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
                alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing the CryptoStream writes the final padded block; reading ms before this point
            // would lose it.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }

        static byte[] Decrypt(byte[] cipherData)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
                alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Close checks and strips the padding, so this is where a wrong key or IV, or a
            // truncated input, shows up as a CryptographicException or as garbled output.
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }

        public static string EncryptString(string clearText)
        {
            // Encoding.Unicode is UTF-16 at two bytes per character, so "abc" gives 6 bytes, one
            // 16-byte block and 24 Base64 characters; DecryptString has to use the same encoding.
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            byte[] encryptedData = Encrypt(clearBytes);
            string encryptedText = Convert.ToBase64String(encryptedData);
            return encryptedText;
        }

        public static string DecryptString(string cipherText)
        {
            // Input that is not valid Base64 throws FormatException here, before any decryption.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            byte[] decryptedData = Decrypt(cipherBytes);
            string decryptedText = System.Text.Encoding.Unicode.GetString(decryptedData);
            return decryptedText;
        }
        #endregion

        #region Tarih

        /// <summary>
        /// Maps 1 to 12 to Turkish month names; any other number gives an empty string.
        /// </summary>
        public static string ShowMonthName(int monthID)
        {
            string ret = "";
            switch (monthID)
            {
                case 1: ret = "Ocak"; break;
                case 2: ret = "Şubat"; break;
                case 3: ret = "Mart"; break;
                case 4: ret = "Nisan"; break;
                case 5: ret = "Mayıs"; break;
                case 6: ret = "Haziran"; break;
                case 7: ret = "Temmuz"; break;
                case 8: ret = "Ağustos"; break;
                case 9: ret = "Eylül"; break;
                case 10: ret = "Ekim"; break;
                case 11: ret = "Kasım"; break;
                case 12: ret = "Aralık"; break;
            }
            return ret;
        }

        public static string ShowDate(object date)
        {
            return ShowDate(date, false);
        }

        public static string ShowDate(object date, bool showTime)
        {
            string ret = string.Empty;
            // Null and DBNull give an empty string; other values pass through Convert.ToDateTime,
            // which parses strings with the current culture.
            if (date != null && date != DBNull.Value)
            {
                DateTime dt = Convert.ToDateTime(date);
                // Day and month are zero-padded and the optional time uses the 24-hour clock, so
                // day 5 of month 3 shows as 05.03 followed by the year.
                ret = dt.ToString("dd.MM.yyyy" + (showTime ? " HH:mm" : ""));
            }
            return ret;
        }

        #endregion

        #region Text Parsing

        /// <summary>
        /// Builds a lower-case hyphenated slug, so "  Çok Güzel -- Kitap. " ends as
        /// "cok-guzel-kitap": it trims, turns dashes, dots and spaces into hyphens, replaces
        /// Turkish letters, strips symbols and collapses hyphen runs. Leading hyphens are not
        /// trimmed.
        /// </summary>
        public static string SeoUrl(string text)
        {
            // ToLower uses the current culture; under Turkish rules "I" becomes "ı", which the
            // later replacement turns into "i".
            text = text.ToLower();
            text = text.TrimEnd();
            text = text.TrimStart();
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[\s]+", " ");
            // Hyphens become spaces here so that mixed runs such as " - " end up as a single
            // hyphen after the final collapse.
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[-]+", " ");
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[.]+", ".");
            text = text.Replace(" ", "-");
            text = text.Replace(".", "-");
            text = text.Replace("ç", "c");
            text = text.Replace("ı", "i");
            text = text.Replace("ğ", "g");
            text = text.Replace("ş", "s");
            text = text.Replace("ö", "o");
            text = text.Replace("ü", "u");
            var charTemizle = @"$%#@!*?;:~`+=()[]{}|\'<>,/^&"".™®½¾½”".ToCharArray();
            for (int i = 0; i < charTemizle.Length; i++)
            {
                text = text.Replace(charTemizle[i].ToString(), string.Empty);
            }
            // Stripping symbols can leave adjacent hyphens, so "a-&-b" becomes "a--b"; runs are
            // collapsed again and trailing hyphens trimmed.
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[-]+", "-");
            text = text.TrimEnd('-');
            return text;
        }
        #endregion

        public Functions()
        { }
    }
}
