/*
 * Holds two doubles, an entered number and a result, each stored, read and reset to zero through
 * its own methods; callers decide the order.
 */
namespace calculator_repari
{
    class Numbers
    {
        private double number;
        private double result = 0;

        public void SaveNumber(double value)
        {
            number = value;
        }

        public double LoadNumber() { return number; }
        public void ClearNumber() { number = 0; }


        public void ClearResult() { result = 0; }
        public void SaveResult(double value)
        {
            result = value;
        }

        public double LoadResult() { return result; }
    }
}
