using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Sample.RecognizedData
{
	internal class Word
	{
		private readonly string _text;
		private readonly int _startIndex;
		private readonly int _endIndex;

		/// <summary>
		/// Joins characters from startIndex to endIndex inclusive; both have to be valid indexes
		/// into characters.
		/// </summary>
		public Word(int startIndex, int endIndex, List<Character> characters)
		{
			var text = new StringBuilder();

			// With startIndex greater than endIndex the text is empty.
			for (int i = startIndex; i <= endIndex; ++i)
				text.Append(characters[i].Value);

			_text = text.ToString();
			_startIndex = startIndex;
			_endIndex = endIndex;
		}

		public int StartIndex
		{
			get { return _startIndex; }
		}

		public int EndIndex
		{
			get { return _endIndex; }
		}

		public override string ToString()
		{
			return _text;
		}
	}
}
