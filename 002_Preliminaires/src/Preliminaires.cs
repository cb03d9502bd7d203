using System;

namespace Preliminaires
{
    class Preliminaires
    {
        public static void Main(String[] args)
        {
            // Arguments evaluate left to right, so the first character prints last.
            Console.Write("{1}\n{0}", Console.Read(), Console.Read());
            
            // Discards input through the newline (code 10) or the end of input (-1).
            while (Console.Read() is not (10 or -1));
            Console.Read();
        }
    }
}
