/*
 * Holds a named toggle whose validity is fixed when it is built, with equality and hashing both
 * based on display name, id and state.
 */
using System;

namespace Tortadex.Common.Features
{
    public class ToggleData : BaseData
    {
        private bool _isValid = true;

        public ToggleData(string id, string displayName, bool? toggleState) : base(id,displayName)
        {        
            // Valid only when a state was given and both id and display name are non-empty; a null
            // state yields invalid data while ToggleState reads false.
            _isValid = toggleState.HasValue && !string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(displayName);
            ToggleState = toggleState ?? false;
        }

        public override bool IsValid()
        {

            return _isValid;

        }


        public override bool Equals(object obj)
        {
            var item = obj as ToggleData;

            if (item == null)
            {
                return false;
            }

            return this == item;

        }

        public static bool operator ==(ToggleData left, ToggleData right)
        {
            if (Object.ReferenceEquals(left, right))
            {
                return true;
            }

            // Casting to object keeps these null checks from recursing into this operator.
            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }

            // Validity is ignored here, so a null-state item equals a valid one built with false
            // and the same id and name.
            return (left.DisplayName == right.DisplayName &&
                     left.Id == right.Id &&
                     left.ToggleState == right.ToggleState);
        }

        public static bool operator !=(ToggleData left, ToggleData right)
        {
            return !(left == right);
        }


        // Override the GetHashCode() method
        public override int GetHashCode()
        {
            return HashCode.Combine(this.DisplayName, this.Id, this.ToggleState);
        }

        public Boolean ToggleState { get; private set; }
    }
}
