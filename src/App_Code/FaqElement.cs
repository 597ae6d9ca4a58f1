namespace selteDor.App_Code
{
	/// <summary>
	/// One question and answer of the FAQ list. It is a struct: the callers fill one variable and
	/// add it once per entry, so each Add stores a copy of the current question and answer.
	/// </summary>
	public struct FaqElement
	{
		public string lblQuestion;
		public string lblAnswer;
	}
}
