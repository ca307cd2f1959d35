using System;
using System.Runtime.Serialization;

namespace BudgetAtHome.Exceptions;

/// <summary>
/// Adds no state of its own; each constructor hands its arguments unchanged to the matching
/// Exception constructor.
/// </summary>
public class DmlException : Exception
{
	public DmlException()
	{
	}

	public DmlException(string message) : base(message)
	{
	}

	public DmlException(string message, Exception innerException) : base(message, innerException)
	{
	}

	/// <summary>
	/// Rebuilds an instance from serialized data.
	/// </summary>
	protected DmlException(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
}
