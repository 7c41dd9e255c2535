using System;
using calvovio;
using com.ms.vjsharp;
namespace calvovio.model
{
	/// <summary>
	/// Observers receive the whole display string after every change.
	/// </summary>
	public class Display : java.util.Observable
	{
		private java.lang.StringBuffer buffer;
		/// <summary>
		/// The field is false after setDisplay, so typing starts a new number instead of appending
		/// to a result.
		/// </summary>
		private bool editable;
		
		public Display()
		{
			buffer = new java.lang.StringBuffer();
		}
		
		public virtual void  clear()
		{
			editable = true;
			buffer.setLength(0);
			buffer.append(calvovio.model.mode.Base.ZERO_DIGIT);
			doNotify();
		}
		
		/// <summary> Sets the display as the String s.</summary>
		public virtual void  setDisplay(String s)
		{
			editable = false;
			buffer.setLength(0);
			buffer.append(s);
			doNotify();
		}
		
		/// <summary> Appends the char to the end of the display.</summary>
		/// <returns> true iff something changed</returns>
		public virtual bool appendChar(char ch)
		{
			if (!editable)
				return false;
			// A lone zero is replaced by the typed digit, but "0" followed by "." keeps the
			// leading zero.
			if (ch != calvovio.model.mode.Base.DECIMAL_SEPARATOR && isZero())
				buffer.setLength(0);
			buffer.append(ch);
			doNotify();
			return true;
		}
		
		/// <summary> Removes the last character in the display.</summary>
		/// <returns> true iff something changed
		/// 
		/// </returns>
		public virtual bool removeChar()
		{
			if (!editable)
				return false;
			// If the buffer ends up empty, or holds only a minus sign, it is reset to "0".
			buffer.setLength(buffer.length() - 1);
			if (buffer.length() == 0)
				buffer.append(calvovio.model.mode.Base.ZERO_DIGIT);
			else if (buffer.length() == 1 && buffer.charAt(0) == calvovio.model.mode.Base.MINUS_SIGN)
				buffer.setCharAt(0, calvovio.model.mode.Base.ZERO_DIGIT);
			doNotify();
			return true;
		}
		
		/// <summary> Toggles between positive and negative, so -3 changes to 3, and vice-versa.
		/// 
		/// </summary>
		/// <returns> if something changed
		/// 
		/// </returns>
		public virtual bool toggleMinus()
		{
			// Toggling on "0" changes nothing, so a "-0" display never appears.
			if (buffer.charAt(0) == calvovio.model.mode.Base.MINUS_SIGN)
				buffer.deleteCharAt(0);
			else if (!isZero())
				buffer.insert(0, calvovio.model.mode.Base.MINUS_SIGN);
			else
				return false;
			doNotify();
			return true;
		}
		
		public override String ToString()
		{
			return buffer.ToString();
		}
		
		public virtual bool canChange()
		{
			return editable;
		}
		
		private void  doNotify()
		{
			setChanged();
			notifyObservers(buffer.ToString());
		}
		
		private bool isZero()
		{
			return buffer.length() == 1 && buffer.charAt(0) == calvovio.model.mode.Base.ZERO_DIGIT;
		}
	}
}
