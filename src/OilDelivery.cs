/*
 * Encodes an oil amount together with a key into a string, checks that string when decoding it,
 * and holds a delivery record's fields. Encrypt builds amount_amount_amount_key and XORs it with a
 * fixed shared key. Decrypt reverses the XOR and keeps the amount only if the parts agree.
 */
using System;
using System.Linq;

using System.Text;

namespace BG2.Shared
{
    public class OilDelivery
    {
        public int ID { get; set; }
        public string Key { get; set; }
        public int OilAmount { get; set; }
        public bool Activated { get; set; }

        public static string Encrypt(int oilAmount, string key)
        {
            string initialSharedKey = "SHARED_KEY_PLACEHOLDER";
            // For amount 50 and key "abc" this yields "50_50_50_abc".
            string text = string.Format("{0}_{1}_{2}_{3}", oilAmount, oilAmount, oilAmount,key);

            return EncryptOrDecrypt(text, initialSharedKey);
        }

        public static int Decrypt(string encrpytedString, string key)
        {
            string initialSharedKey = "SHARED_KEY_PLACEHOLDER";

            var decryptedString =  EncryptOrDecrypt(encrpytedString, initialSharedKey);

            var decrytedStrings = decryptedString.Split('_').ToList();

            // Every rejection returns 0, which is indistinguishable from an encoded amount of
            // zero.
            if (decrytedStrings.Count != 4)
                return 0;

            if (decrytedStrings[0] != decrytedStrings[1])
                return 0;

            if (decrytedStrings[0] != decrytedStrings[2])
                return 0;

            if (decrytedStrings[3] != key)
                return 0;

            int result = 0;
            int.TryParse(decrytedStrings[0], out result);

            return result;
        }




        private static string EncryptOrDecrypt(string text, string key)
        {
            var result = new StringBuilder();

            for (int c = 0; c < text.Length; c++)
                result.Append((char)(text[c] ^ key[c % key.Length]));


            return result.ToString();
        }
    }
}
