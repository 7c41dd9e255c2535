using System;
using System.Windows.Forms;
using com.ms.vjsharp;
using calvovio.model.mode;
namespace calvovio.model
{
	public sealed class MemoryConversionEngine
	{
		private static bool lastInputIsBinaryOperation;
		private static Precedence lowestPrecedence;
		private static bool errorState;
		private static OperandStack operandStack = new OperandStack();
		private static Mode mode = Engine.getMode();
		private static Display display = Engine.getDisplay();
		
		private MemoryConversionEngine()
		{
		}
		
		/// <returns> if the calculator is in an error state, in which case only the Delete and Escape keys can be used.
		/// 
		/// </returns>
		public static bool getErrorState()
		{
			return errorState;
		}
		
		/// <returns> the current Mode
		/// 
		/// </returns>
		public static Mode getMode()
		{
			return mode;
		}
		
		/// <returns> the current display
		/// 
		/// </returns>
		public static Display getDisplay()
		{
			return display;
		}
		
		/// <summary> Use this when an operation is invoked.</summary>
		public static void  enterOperation(Operation op, String textBoxText)
		{
			if (errorState)
			{
				System.Console.Beep();
			}
			else
			{
				try
				{
					// Two values are pushed, the plain decimal parse and the value read in the
					// current base, so a binary op sees them as (decimal, base).
					operandStack.push(java.lang.Double.parseDouble(textBoxText));
					operandStack.push(mode.getBase().toDouble(textBoxText));
					op.operate(operandStack);
					// Only the top of the stack is shown. Anything left below it stays on the
					// stack between calls.
					String s = mode.getBase().fromDouble(operandStack.pop(), mode.getFEMode());
					display.setDisplay(s);
				}
				catch (OperationParameterException e)
				{
					errorState = true;
					display.setDisplay(e.Message);
				}
			}
		}
	}
}
