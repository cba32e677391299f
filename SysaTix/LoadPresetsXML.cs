/*
 * Holds external command entries in an XML-serializable list and orders them by their Index field
 * through a comparer usable with ArrayList.Sort.
 */
using System;
using System.Collections;

namespace SysaTix
{
	public class ExtCommandList
	{
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(SysaTix.ExtCommandClass))]
        public ArrayList CmdList = new ArrayList();
	}

	public class ExtCommandClass
	{
		public int Index;
		public string AppName;
		public string Argument;
		public string WorkingDirectory;
		public int DotNetFxRelease;
		public string ExitCodeSuccess;
		public string ExitCodeShutdown;
	}

	public class ExtCommandComparer : IComparer
	{
		int IComparer.Compare(Object x, Object y)
		{
			ExtCommandClass cmd1 = (ExtCommandClass)x;
			ExtCommandClass cmd2 = (ExtCommandClass)y;
			// Both arguments must be ExtCommandClass or the casts throw; boxed ints compare
			// numerically, so Index 2 sorts before 10.
			return (new CaseInsensitiveComparer()).Compare(cmd1.Index , cmd2.Index);
		}
	}
}
