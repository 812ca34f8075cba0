// Stand-in for the obfuscator's string-lookup runtime that the first commit's code calls
// (PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(id)). The hidden strings stay hidden:
// it recovers nothing and gives the id back as text.
namespace MellaZa
{
    internal static class PRyNfW6mjuaTGj2S0j
    {
        internal static class x2e4SAFyXo7xT4t2H1
        {
            internal static string x18ZyIKtY(int id)
            {
                return id.ToString();
            }
        }
    }
}

namespace MellaZa
{
    /// <summary>
    /// Stand-in for the obfuscator's runtime start-up call (LOES243EbYKmKmg9PG...nNDUwQazRHxbN()):
    /// there is no protected runtime to start, so it does nothing.
    /// </summary>
    internal static class LOES243EbYKmKmg9PG
    {
        internal static class GnrIWmdSCJyrvlrpKd
        {
            internal static void nNDUwQazRHxbN()
            {
            }
        }
    }
}
