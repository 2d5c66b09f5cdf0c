/*
 * Folds a string's characters into a 32-bit value by XOR then multiply; a null string yields 0.
 */
namespace App.Dialogs
{
    internal sealed class Fnv1aHasher
    {
        internal static uint ComputeHash(string message)
        {
            uint hash = 0;
            if (message != null)
            {
                hash = 0x811c9dc5;
                for (int i = 0; i < message.Length; i += 2)
                {
                    hash = ((message[i]) ^ hash) * 0x01000193;
                }
            }
            return hash;
        }
    }
}
