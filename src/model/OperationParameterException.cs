using System;

namespace calvovio.model
{
/// <summary>
/// Thrown when there is an error using the parameters for an operation,
/// such as division by zero or an undefined value.
/// </summary>

[System.Serializable]
public class OperationParameterException
	: java.lang.IllegalArgumentException
{
	/// <summary>
	/// Creates an OperationParameterException.
	/// </summary>

	public OperationParameterException() {}

	/// <summary>
	/// Creates an OperationParameterException with a message.
	/// </summary>
	/// <param name="message">String to use for the message.</param>

	public OperationParameterException(string message)
		: base(message)
	{
	}

	/// <summary>
	/// Creates an OperationParameterException with a message and nested inner exception.
	/// </summary>
	/// <param name="message">String to use for the message.</param>
	/// <param name="inner">exception to nest in the message.</param>

	public OperationParameterException(string message, Exception inner)
		: base(message, inner)
	{
	}

	/// <summary>
	/// Creates an OperationParameterException using the serialization information passed along.
	/// </summary>
	protected OperationParameterException(
		System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}
}
}
