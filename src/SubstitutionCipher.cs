using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EncryptionTools
{
    /// <summary>
    /// Substitution ciphers substitute characters for other characters
    /// such that for example every 'Z' becomes a 'K'. This could be done
    /// with a monoalphabetic or a polyalphibetic cipher. I opted to do
    /// the former, as they are far easier to implement and are the only type
    /// that is covered in our syllabus.
    /// </summary>
    class SubstitutionCipher
    {
        private char[] original;
        private char[] encryptionKey;
        private Dictionary<char, char> decryptionKey;
        
        /// <summary>
        /// Initializes the two arrays with key values substitution for the opposite
        /// </summary>
        public SubstitutionCipher(string key)
        {
            // Upper-casing lets a mixed-case keyword match the A-Z set; the appended '!' is not a
            // letter, so populateKeys skips it.
            key = key.ToUpper()+"!";
            original = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
            encryptionKey = new char[26];
            decryptionKey = new Dictionary<char, char>();
            populateKeys(key);
        }

        public string encrypt(string message)
        {
            // Null or empty input becomes an empty string, so the loop returns "".
            if (message == null || message == "") message = "";
            message = message.ToUpper();
            
            StringBuilder sb = new StringBuilder();
            foreach (char c in message)
            {
                if (c >= 'A' && c <= 'Z')
                {
                    // c - 65 maps 'A'..'Z' to 0..25; e.g. 'C' becomes index 2.
                    sb.Append(encryptionKey[c - 65]);
                }
                else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public string decipher(string message)
        {
            if (message == null || message == "") return "";
            message = message.ToUpper();

            StringBuilder sb = new StringBuilder();
            foreach (char c in message)
            {
                if (c >= 'A' && c <= 'Z')
                {
                    // The range check above keeps lookups to the 26 keys the map holds.
                    sb.Append(decryptionKey[c]);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        
       
        private void populateKeys(string keyword)
        {
            keyword = keyword.ToUpper();
            SortedSet<char> remainingLetters = new SortedSet<char>();
            int index;
            for(int i = 0; i < 26; i++)
            {
                remainingLetters.Add(original[i]);
            }

            index = 0;
            foreach (char c in keyword)
            {
                if (remainingLetters.Contains(c))
                {
                    // Only the first occurrence of each keyword letter is placed, since it is
                    // removed from remainingLetters right after; e.g. "HELLO" yields H, E, L, O.
                    encryptionKey[index] = c;
                    remainingLetters.Remove(c);
                    index++;
                }                
            }
            // SortedSet enumerates in ascending order, so the unused letters follow the keyword
            // alphabetically; e.g. keyword "ZEBRA" gives ZEBRACDFGH...
            foreach (char c in remainingLetters)
            {
                encryptionKey[index] = c;
                index++;
            }

            // Every letter appears exactly once in encryptionKey, so each Add gets a distinct key
            // and the decryption map is the exact inverse.
            for (int i = 0; i < 26; i++)
            {
                decryptionKey.Add(encryptionKey[i], original[i]);
            }

            

            
        }




    }
}
