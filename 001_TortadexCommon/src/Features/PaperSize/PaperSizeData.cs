/*
 * A paper size option that adds a height and width, fixed at construction, to the id and display
 * name of BaseData. Validation rejects zero dimensions. Equality is by value over all four fields,
 * and the operators and hash code are kept consistent with it.
 */
using System;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.PaperSize
{
    public class PaperSizeData : BaseData
    {
        public ulong Height { get; private set; }
        public ulong Width { get; private set; }

        public PaperSizeData( string id, string displayName, ulong height, ulong width ) : base( id, displayName )
        {
            Height = height;
            Width = width;
        }

        #region Public Methods

        public override bool IsValid()
        {
            // The base check runs first, and a zero height or width makes the size invalid even
            // when that check passes.
            if ( ( !base.IsValid() ) || ( Height == 0 ) || ( Width == 0 ) )
            {
                return false;
            }

            return true;
        }

        public override bool Equals( Object obj )
        {
            if ( obj == null )
            {
                return false;
            }
            // An argument that is not a PaperSizeData becomes null here, so the typed overload
            // returns false for it.
            PaperSizeData c = obj as PaperSizeData;
            return Equals( c );
        }

        public bool Equals( PaperSizeData paper )
        {
            if ( (Object) paper == null )
            {
                return false;
            }
            if ( ( Id == paper.Id ) && ( Height == paper.Height ) && ( Width == paper.Width ) && ( DisplayName == paper.DisplayName ) )
            {
                return true;
            }
            
            return ( false );
        }

        public static bool operator ==( PaperSizeData left, PaperSizeData right )
        {
            // The same reference, including both operands being null, is equal without calling
            // Equals.
            if ( Object.ReferenceEquals( left, right ) )
            {
                return true;
            }
            if ( ( (Object) left == null ) || ( (Object) right == null ) )
            {
                return false;
            }
            return ( left.Equals( right ) );
        }

        public static bool operator !=( PaperSizeData left, PaperSizeData right )
        {
            return ( !( left == right ) );
        }

        public override int GetHashCode()
        {
            // A Height of 5 and a Width of 3 XOR to 6, which is then mixed with the two string
            // hashes; Equals compares these same four fields, so equal sizes hash alike.
            return ( Id.GetHashCode() ^ DisplayName.GetHashCode() ^ (int) Height ^ (int) Width );
        }

        #endregion Public Methods
    }
}
