/*
 * Field attribute carrying a social request's id, message and resource value, which defaults to 0;
 * GetAdjustedResourceValue returns that value unchanged.
 */
using System;

namespace Match
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SocialRequestAttribute : Attribute
    {
        public string Id { get; private set; }
        public string Message { get; private set; }
        public int ResourceValue { get; private set; }

        public SocialRequestAttribute(
            string id,
            string message,
            int resourceValue = 0)
        {
            Id = id;
            Message = message;
            ResourceValue = resourceValue;
        }

        public int GetAdjustedResourceValue()
        {
            return ResourceValue;
        }
    }
}
