using System;

namespace EncryptionTools
{
    /// <summary>
    /// Encrypts a message under a keyword, then deciphers the result.
    /// Usage: dotnet run --project example -- KEYWORD MESSAGE
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            SubstitutionCipher cipher = new SubstitutionCipher(args[0]);
            string encrypted = cipher.encrypt(args[1]);
            Console.WriteLine(encrypted);
            Console.WriteLine(cipher.decipher(encrypted));
        }
    }
}
