namespace calculator_repari
{
    /// <summary>
    /// Holds the current operand and the last result; both start at zero.
    /// </summary>
    class Numbers
    {
        private double x;
        private double result = 0;

        public void SaveNumber(double a)
        {
            x = a;
        }

        public double LoadNumber() { return x; }
        public void ClearNumber() { x = 0; }


        public void ClearResult() { result = 0; }
        public void SaveResult(double a)
        {
            result = a;
        }

        /// <summary>
        /// Returns zero until SaveResult is called or after ClearResult.
        /// </summary>
        public double LoadResult() { return result; }
    }
}
