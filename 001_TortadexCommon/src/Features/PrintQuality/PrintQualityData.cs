/*
 * A print quality option identified only by the id and display name of BaseData. Equality is by
 * value on both strings, and the operators and hash code are built to agree with it.
 */
using System;
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features.PrintQuality
{
    public class PrintQualityData : BaseData
    {
        public PrintQualityData( string id, string displayName ) : base( id, displayName )
        {
        }

        public override bool Equals( Object obj )
        {
            // The type test also rejects null; the cast then routes through operator ==, which
            // ends in the typed Equals below.
            return ( ( obj is PrintQualityData ) && ( this == ( PrintQualityData ) obj ) );
        }

        public bool Equals( PrintQualityData printQuality )
        {
            if ( ( Object ) printQuality == null )
            {
                return false;
            }
            if ( ( Id == printQuality.Id ) && ( DisplayName == printQuality.DisplayName ) )
            {
                return true;
            }
            return ( false );
        }

        public static bool operator ==(PrintQualityData left, PrintQualityData right)
        {
            if ( Object.ReferenceEquals( left, right ) )
            {
                return true;
            }
            // This is reached only when the references differ, so at most one operand is null
            // here, and that means unequal.
            if ( (object)left == null || (object)right == null )
            {
                return false;
            }
            return ( left.Equals( right ) );
        }

        public static bool operator !=(PrintQualityData left, PrintQualityData right)
        {
            return ( !( left == right ) );
        }

        public override int GetHashCode()
        {
            // It hashes the same two strings that Equals compares, so equal options share a hash.
            return ( Id.GetHashCode() ^ DisplayName.GetHashCode() );
        }
    }
}
