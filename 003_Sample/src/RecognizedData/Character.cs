namespace Sample.RecognizedData
{
	/// <summary>
	/// The value is set once in the constructor and never changes.
	/// </summary>
	internal class Character
	{
		private readonly char _value;

		public Character(char value)
		{
			_value = value;
		}

		public char Value
		{
			get { return _value; }
		}
	}
}
