namespace BrightIdeasSoftware
{
    using System;
	/// <summary>
	/// Delegate for returning the image selector for the given model object
	/// </summary>
	/// <param name="rowObject">The row object</param>
	/// <returns>The image selector to use. 
	/// This can be a string, an int, int?, or an ImageList.Image</returns>
	public delegate object ImageGetterDelegate(object rowObject);
}
