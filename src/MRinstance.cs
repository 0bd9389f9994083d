namespace APReader
{
	// one reader instance, as saved in the instances file
	public class MRinstance
	{
		/// <summary>
		/// A public field, so XmlSerializer writes and reads it.
		/// </summary>
		public string name;
	}
}
