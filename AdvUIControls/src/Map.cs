namespace AdvUIControls
{
	/// <summary>
	/// Input mode for a data-entry field. WEIGHT and VOLUME accept positive integers and also
	/// enable a list of units.
	/// </summary>
	public enum Map
	{
		/// <summary>
		/// Default control visibility and behaviour, no text mask.
		/// </summary>
		DEFAULT = 0,
		/// <summary>
		/// Numeric input, only integers allowed,
		/// </summary>
		NUMERIC_INT = 1,
		/// <summary>
		/// Numeric input, decimal numbers allowed,
		/// </summary>
		NUMERIC_DEC = 2,
		/// <summary>
		/// Numeric input, only positive integers allowed (1 000 grams), list of units (kg, g) enabled
		/// </summary>
		WEIGHT = 3,
		/// <summary>
		/// Numeric input, only integers allowed, minus acceptable as an input.
		/// </summary>
		NUMERIC_INT_MINUS = 4,
		/// <summary>
		/// Numeric input, only integers and decimals allowed, minus acceptable as an input.
		/// </summary>
		NUMERIC_DEC_MINUS = 5,
                /// <summary>
                /// Numeric input, only positive integers allowed (1 000 liters/mg..), list of units (m3, l, ml, u) enabled
                /// </summary>
                VOLUME = 6
	}
}
