/*
 * Sealed attribute whose constructor accepts a Type but keeps no value.
 */
using System;

namespace Game
{
    public sealed class LinkedTypeAttribute : System.Attribute
    {
        public LinkedTypeAttribute(Type type) {
        }
    }
}
