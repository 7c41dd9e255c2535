using System;

namespace calvovio.model.zeroaryOperations
{
/// <summary>
/// Performs the Pi (3.14...) constant operation.
/// </summary>

public class Pi
	: ZeroaryOperation
{
	public override void operate(OperandStack ops)
	{
		// This takes no operand; it only pushes a constant, which makes the stack one deeper.
		ops.push(Math.PI);
	}
}
}
