/*
 * Small mutable holders: a generic pair, an integer point and an integer rectangle. Each has a
 * copy constructor, Set overloads that overwrite fields and return the same object so calls can
 * chain, and Clone, which builds a new object through the copy constructor. The rectangle adds
 * size, intersection, growth and containment tests, all built on its four edge fields.
 */
using System;

namespace BeltaVel.ExtendType
{
    public class Pair<T1, T2>
	{

        public T1 d1;
        public T2 d2;
        
        public Pair() 
		{
		}
	
		public Pair(T1 d1, T2 d2)
        {
            this.d1 = d1; 
            this.d2 = d2;
        }

        /// <summary>
        /// Copies field values only, so when T1 or T2 is a reference type the new pair shares the
        /// same referenced objects.
        /// </summary>
        public Pair(Pair<T1, T2> p)
        {
            d1 = p.d1;
            d2 = p.d2;
        }

        virtual public Pair<T1, T2> Set(T1 d1, T2 d2)
        {
            this.d1 = d1;
            this.d2 = d2;
            return this;
        }

        virtual public Pair<T1, T2> Set(Pair<T1, T2> p)
        {
            d1 = p.d1;
            d2 = p.d2;
            return this;
        }

        virtual public Pair<T1, T2> Clone()
        {
            return new Pair<T1, T2>(this);
        }
    }

    /// <summary>
    /// Point holds two integer coordinates
    /// </summary>
    public class Point
    {
        public int x;
        public int y;

        public Point() 
        {
        }

        public Point(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public Point(Point p)
        {
            x = p.x;
            y = p.y;
        }

        virtual public Point Set(int x, int y)
        {
            this.x = x;
            this.y = y;
            return this;
        }

        virtual public Point Set(Point p)
        {
            x = p.x;
            y = p.y;
            return this;
        }

        virtual public Point Clone()
        {
            return new Point(this);
        }
	
		virtual public Point Scale(float f)
		{
			x = (int)(x * f);
			y = (int)(y * f);
			return this;
        }
	
		/// <summary>
		/// Moves the point in place and returns it; Offset(2, -1) on (3, 3) gives (5, 2).
		/// </summary>
		virtual public Point Offset(int dx, int dy)
		{
			x += dx;
			y += dy;
			return this;
		}

		virtual public Point Offset(Point d)
		{
			x += d.x;
			y += d.y;
			return this;
        }
    }

    /// <summary>
    /// RectInt holds four integer coordinates
    /// </summary>
    public class RectInt
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public RectInt() : this(0, 0, 0, 0) {}

        public RectInt(RectInt rect) : this(rect.left, rect.top, rect.right, rect.bottom) {}

        public RectInt(int left, int top, int right, int bottom) 
        {
		    this.left = left;
		    this.top = top;
		    this.right = right;
		    this.bottom = bottom;
        }

        /// <summary>
        /// Counts both edges as inside, so left 2 and right 5 give a width of 4. Height works the
        /// same way, and Square multiplies the two, giving 20 for (2, 3, 5, 7).
        /// </summary>
        virtual public int Width() 
        {
            return right-left+1;
        }

        virtual public int Height() 
        {
            return bottom-top+1;
        }
	
		virtual public int Square() 
		{
			return Width() * Height();
		}

        virtual public RectInt Set(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            return this;
        }

        virtual public RectInt Set(RectInt rect)
        {
            return Set(rect.left, rect.top, rect.right, rect.bottom);
        }
	
        /// <summary>
        /// True when right is not past left or bottom is not past top, so (3, 3, 3, 8) counts as
        /// empty.
        /// </summary>
        virtual public bool IsEmpty
        {
            get { return right <= left || bottom <= top; }
        }

        virtual public RectInt SetEmpty()
        {
            left = top = right = bottom = 0;
            return this;
        }

        /// <summary>
        /// Returns a new rectangle built from the larger left and top and the smaller right and
        /// bottom; (0, 0, 4, 4) with (2, 2, 6, 6) gives (2, 2, 4, 4). Disjoint inputs produce right
        /// below left, which IsEmpty reports as empty, and neither input changes.
        /// </summary>
        virtual public RectInt Intersect(RectInt other)
        {
            var r = new RectInt();
            r.left = Math.Max(left, other.left);
            r.right = Math.Min(right, other.right);
            r.top = Math.Max(top, other.top);
            r.bottom = Math.Min(bottom, other.bottom);

            return r;
        }

        /**
        * Update the bounding rectangle to include the point specified. The
        * rectangle is unchanged if it already contained the point.
        * @param x The X coordinate of the point to be included in the rectangle
        * @param y The Y coordinate of the point to be included in the rectangle
        */
        virtual public RectInt Union(int x, int y)
        {
            // An empty rectangle is replaced by the single cell at the point instead of being
            // grown from its old edges.
            if (IsEmpty)
            {
                return Set(x, y, x + 1, y + 1);
            }
            else
            {
                // Otherwise each axis moves at most one edge: (0, 0, 4, 4) with point (6, 1) sets
                // right to 7 and leaves the rest, and a point already inside changes nothing.
                if (x < left)
                {
                    left = x;
                }
                else if (x >= right)
                {
                    right = x + 1;
                }

                if (y < top)
                {
                    top = y;
                }

                else if (y >= bottom)
                {
                    bottom = y + 1;
                }
                return this;

            }
        }

        virtual public RectInt Union(Point p)
        {
            return Union(p.x, p.y);
        }

        /// <summary>
        /// A strict test in which points on any edge are outside, unlike IsInclude below, which
        /// accepts all four edges.
        /// </summary>
        virtual public bool Contains(Point p)
        {
            return p.x > left && p.x < right && p.y > top && p.y < bottom;
        }

        virtual public bool IsInclude(Point p)
        {
            return p.x >= left && p.x <= right && p.y >= top && p.y <= bottom;
        }
	
		/// <summary>
		/// Returns a new rectangle moved in by n on every side, so (0, 0, 10, 10) with n of 2 gives
		/// (2, 2, 8, 8); the original stays unchanged.
		/// </summary>
		virtual public RectInt Shrink(int n)
		{
			return new RectInt(left + n, top + n, right - n, bottom - n);
        }

        virtual public RectInt Shrink()
        {
            return Shrink(1); ;
        }
    }
}
