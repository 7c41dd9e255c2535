/*
 * Holds the calculator's settings: the number base, the angle unit, and the hyp, inv and fixed
 * flags, read and written through getters and setters. Engine keeps one instance and calls its
 * reset.
 */
using com.ms.vjsharp;
namespace calvovio.model.mode
{
	public class Mode
	{
		private Base @base;
		private AngleMode angle;
		private bool hyp;
		private bool inv;
		private bool fixedMode;
		
		public Mode()
		{
			@base = Base.TEN;
			angle = AngleMode.Degrees;
		}
		public virtual Base getBase()
		{
			return @base;
		}
		public virtual void  setBase(Base value)
		{
			@base = value;
		}
		public virtual void  setAngle(AngleMode value)
		{
			angle = value;
		}
		public virtual AngleMode getAngle()
		{
			return angle;
		}
		public virtual void  setInverse(bool value)
		{
			inv = value;
		}
		public virtual bool getInverse()
		{
			return inv;
		}
		public virtual void  setHyperbolic(bool value)
		{
			hyp = value;
		}
		public virtual bool getHyperbolic()
		{
			return hyp;
		}
		public virtual void  setFEMode(bool value)
		{
			fixedMode = value;
		}
		public virtual bool getFEMode()
		{
			return fixedMode;
		}
		
		/// <summary> Resets the calculator to its natural state.</summary>
		public virtual void  reset()
		{
			inv = false;
			hyp = false;
			// Base and angle are left as they are. A new Mode starts with this flag false, which
			// makes BaseTen.fromDouble use the exponent form until reset runs.
			fixedMode = true;
		}
	}
}
