namespace BrightIdeasSoftware
{
   using System;
	/// <summary>
	/// Delegate use to fetch a row object when required during a virtual
	/// list operation.
	/// </summary>
	/// <param name="rowIndex">The index of the row object to be returned.</param>
	/// <returns>The row object at the given index.</returns>
	public delegate object RowGetterDelegate(int rowIndex);
}
