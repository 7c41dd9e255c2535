using System;
using System.Windows.Forms;
using com.ms.vjsharp;
using calvovio.model.binaryOperations;
using calvovio.model.mode;
namespace calvovio.model
{
	public sealed class Engine
	{
		private static Operation equals = new calvovio.model.unaryOperations.Equals();
		private static bool lastInputIsBinaryOperation;
		private static Precedence lowestPrecedence;
		private static bool errorState;
		private static OperationStack operationStack = new OperationStack();
		private static OperandStack operandStack = new OperandStack();
		private static Mode mode = new Mode();
		private static Display display = new Display();
		
		private Engine()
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
		
		/// <summary> Switch to the specified base.</summary>
		public static void  setBase(Base @base)
		{
			// The value is read in the old base before the switch and written back in the new
			// base.
			if (@base != mode.getBase())
			{
				double d = mode.getBase().toDouble(display.ToString());
				mode.setBase(@base);
				String s = mode.getBase().fromDouble(d, mode.getFEMode());
				display.setDisplay(s);
			}
		}
		
		/// <summary> Use this when a digit is typed.</summary>
		public static void  enterDigitOrDecimal(char digit)
		{
			bool changed = false;
			if (!errorState)
			{
				if (display.canChange())
				{
					if (mode.getBase().isValidChar(digit, display.ToString()))
					{
						lastInputIsBinaryOperation = false;
						changed = display.appendChar(digit);
					}
				}
				else
				{
					// This checks against "0" because a fresh entry will replace the result being
					// shown.
					if (mode.getBase().isValidChar(digit, Base.ZERO_DIGIT + ""))
					{
						// A digit typed after a result, rather than after an operator, starts a
						// new calculation and throws away any pending state.
						if (!lastInputIsBinaryOperation)
						{
							operandStack.clear();
							operationStack.clear();
						}
						display.clear();
						lastInputIsBinaryOperation = false;
						changed = display.appendChar(digit);
					}
				}
			}
			
			if (!changed)
			{
				System.Console.Beep();
			}
		}
		
		/// <summary> Use this when an operation is invoked.</summary>
		public static void  enterOperation(Operation op)
		{
			if (errorState)
			{
				System.Console.Beep();
			}
			else
			{
				try
				{
					String s;
					if (op.getType() == OperationType.Zeroary)
					{
						op.operate(operandStack);
						lastInputIsBinaryOperation = false;
						s = mode.getBase().fromDouble(operandStack.pop(), mode.getFEMode());
					}
					else if (op.getType() == OperationType.Unary)
					{
						// A unary operation takes the shown value as its operand and leaves its
						// result on top of the stack.
						operandStack.push(mode.getBase().toDouble(display.ToString()));
						op.operate(operandStack);
						lastInputIsBinaryOperation = false;
						s = mode.getBase().fromDouble(operandStack.pop(), mode.getFEMode());
					}
					else
					{
						// A binary operation pushes the shown value first, so the stack keeps one
						// operand for each pending operator. When two operators are pressed in a
						// row, the later one replaces the earlier one, whose operand is already on
						// the stack.
						if (lastInputIsBinaryOperation)
							operationStack.pop();
						else
							operandStack.push(mode.getBase().toDouble(display.ToString()));
						BinaryOperation binop = (BinaryOperation) op;
						// If the new operator's precedence does not exceed the lowest one pending,
						// everything pending is reduced first. Example: with 2 + 3 pending,
						// pressing * keeps it, but pressing + evaluates it to 5. Otherwise only the
						// pending operators that bind at least as tightly are reduced: with
						// 1 + 8 / 4 pending, pressing * leaves 1 + 2.
						if (binop.getPrecedence() <= lowestPrecedence)
							evaluate();
						else
							while (!operationStack.empty() && ((BinaryOperation) operationStack.peek()).getPrecedence() >= binop.getPrecedence())
								operationStack.pop().operate(operandStack);
						// The lowest mark is set only when no operators are pending, so it records
						// the first operator of the current run.
						if (lowestPrecedence == Precedence.Lowest)
							lowestPrecedence = binop.getPrecedence();
						operationStack.push(op);
						lastInputIsBinaryOperation = true;
						// Shows the running value without popping it, so the stack still holds it.
						s = mode.getBase().fromDouble(operandStack.peek(), mode.getFEMode());
					}
					display.setDisplay(s);
				}
				catch (OperationParameterException e)
				{
					errorState = true;
					display.setDisplay(e.Message);
				}
			}
		}
		
		/// <summary> For other keys, like Back, Delete, - and Enter.</summary>
		public static void  enterSpecialKeys(Keys keys)
		{
			bool changed = false;
			switch (keys)
			{
				
				case System.Windows.Forms.Keys.Escape: 
					reset();
					changed = true;
					break;
				
				case System.Windows.Forms.Keys.Delete: 
					if (errorState)
						reset();
					else
						display.clear();
					changed = true;
					break;
				
				case System.Windows.Forms.Keys.Back: 
					if (!errorState)
						changed = display.removeChar();
					break;
				
				case System.Windows.Forms.Keys.OemMinus: 
					if (!errorState)
						changed = display.toggleMinus();
					break;
				
				case System.Windows.Forms.Keys.Return: 
					if (!errorState)
					{
						// Enter works through the equals operation, which forces evaluation of
						// everything pending.
						enterOperation(equals);
						changed = true;
					}
					break;
				}
			
			if (!changed)
				System.Console.Beep();
		}
		
		/// <summary> Calculate the result of the operations so far.</summary>
		public static void  evaluate()
		{
			// Operators are popped last in first out, so the higher precedence operators pushed
			// later are applied first.
			while (!operationStack.empty())
				operationStack.pop().operate(operandStack);
			lowestPrecedence = Precedence.Lowest;
		}
		
		/// <summary> Reset the calculator to the initial state.</summary>
		public static void  reset()
		{
			lastInputIsBinaryOperation = false;
			lowestPrecedence = Precedence.Lowest;
			errorState = false;
			operandStack.clear();
			operationStack.clear();
			display.clear();
			mode.reset();
		}
	}
}
