/*
 * Holds a console program with an empty entry point, a stored score, a text holder and an abstract
 * value source.
 */
namespace ConsoleApplication1
{
    class Program
    {
        private int score;
        static void Main(string[] args)
        {
        }

        public void Refresh()
        {

        }

        /// <summary>
        /// Reads and writes the score field directly with no checks, so any int, negative values
        /// included, is accepted.
        /// </summary>
        public int Score { get { return score; } set { score = value; } }
        public int Capacity = 10;
    }

    class TextHolder
    {
        public string Label = "12";
    }

    abstract class ValueSource
    {
        public abstract int GetValue();
    }
}
