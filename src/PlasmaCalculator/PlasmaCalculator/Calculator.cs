namespace PlasmaCalculator
{
	public static class Calculator
	{
		/// <summary>
		/// Return the price to plasma cut a metre of sheet metal with the specified (zero-based) parameters. This method
		/// is just a table lookup, but includes a factor to scale to multiple metres if desired.
		/// </summary>
		public static double GetPrice(int msIdx, int ampsIdx, int countIdx, int numberOfMetres = 1) => _lookupTable[msIdx, ampsIdx, countIdx] * numberOfMetres;

		/// <summary>
		/// Indexed [gauge, amps, count] as 4×3×6 in the commented order; any index outside that
		/// range throws IndexOutOfRangeException. Example: GetPrice(1, 2, 0, 3) reads 14.42 (10GA,
		/// 85) and returns 43.26.
		/// </summary>
		private static readonly double[,,] _lookupTable = new double[,,] {

	// 16GA
	{

		// 45
		{
			9.81, 10.30, 10.79, 11.77, 14.71, 19.62,
		},

		// 65
		{
			14.06, 14.77, 15.47, 16.88, 21.09, 28.13,
		},

		// 85
		{
			18.75, 19.69, 20.63, 22.50, 28.13, 37.50,
		},

	},

	// 10GA
	{

		// 45
		{
			7.54, 7.92, 8.30, 9.05, 11.32, 15.09,
		},

		// 65
		{
			10.82, 11.36, 11.90, 12.98, 16.23, 21.63,
		},

		// 85
		{
			14.42, 15.14, 15.87, 17.31, 21.63, 28.85,
		},

	},

	// 7GA
	{

		// 45
		{
			6.54, 6.87, 7.19, 7.85, 9.81, 13.08,
		},

		// 65
		{
			9.38, 9.84, 10.31, 11.25, 14.06, 18.75,
		},

		// 85
		{
			12.50, 13.13, 13.75, 15.00, 18.75, 25.00,
		},

	},

	// 3GA
	{

		// 45
		{
			5.45, 5.72, 5.99, 6.54, 8.17, 10.90,
		},

		// 65
		{
			7.81, 8.20, 8.59, 9.38, 11.72, 15.63,
		},

		// 85
		{
			10.42, 10.94, 11.46, 12.50, 15.63, 20.83,
		},

	},

};

	}
}
