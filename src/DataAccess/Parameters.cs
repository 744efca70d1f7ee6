/*
 * Keeps a list of named query parameters for DbClass, each stored as a _Column with its value and
 * an optional type and size.
 */
using System;
using System.Diagnostics;

namespace DataAccess
{
	public class _Column 
	{
		public string ParamName;
		public string ParamValue;
		public int ParamType;
		public int ParamSize;

		public _Column() {}
	}

	public class _Parameters : System.Collections.CollectionBase 
	{
		public void Add(string sParamName, string sParamValue) 
		{
			_Column c = new _Column();
			c.ParamName = sParamName;
			c.ParamValue = sParamValue;
			// -1 marks the type and size as not given.
			c.ParamType = -1;
			c.ParamSize = -1;
			this.List.Add(c);
		}

		
		public void Add(string sParamName, string sParamValue, int nParamType) 
		{
			_Column c = new _Column();
			c.ParamName = sParamName;
			c.ParamValue = sParamValue;
			c.ParamType = nParamType;
			c.ParamSize = -1;
			this.List.Add(c);
		}

		
		public void Add(string sParamName, string sParamValue, int nParamType, int nParamSize) 
		{
			_Column c = new _Column();
			c.ParamName = sParamName;
			c.ParamValue = sParamValue;
			c.ParamType = nParamType;
			c.ParamSize = nParamSize;
			this.List.Add(c);
		}

		
		public void Remove(int index) 
		{
			// An out-of-range index only writes a trace message and leaves the list unchanged
			// instead of throwing.
			if (index > Count - 1 || index < 0) 
			{
				Trace.WriteLine("DbClass::Parameters.Remove: Index not valid!");
			} 
			else 
			{
				this.List.RemoveAt(index);
			}
		}

		/// <summary>
		/// No range check here, so a bad index throws from the underlying list.
		/// </summary>
		public _Column Item(int Index) 
		{
			return (_Column) this.List[Index];
		}
	}
}
