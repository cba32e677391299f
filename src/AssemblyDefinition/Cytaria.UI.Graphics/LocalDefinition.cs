namespace AssemblyDefinition
{
	/// <summary>
	/// Class that defines information specific to this DLL
	/// </summary>
	internal class LocalDefinition
	{
		// The first year of the copyright
		public	const	string	copyright_year
			= "2009";

		// The file description
		public	const	string	description
			= "Cytaria.UI.Graphics Managed Class Library";

		// The file title
		public	const	string	title
			= "Cytaria.UI.Graphics Managed Class Library";
	}
}
