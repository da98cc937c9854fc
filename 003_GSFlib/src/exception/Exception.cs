/*
 * Defines six exception types, each deriving directly from System.Exception and adding only a
 * parameterless constructor and a message constructor. Callers can tell failures apart only by the
 * caught type. The types share no common base other than Exception, so a catch for one of them
 * does not catch the others.
 */
using System;

namespace GSF.lib.exception
{
    public class GenericException : Exception
    {
        public GenericException() : base() { }
        public GenericException(string message) : base(message) { }
    }

    public class InvalidParametersException : Exception
    {
        public InvalidParametersException() : base() { }
        public InvalidParametersException(string message) : base(message) { }
    }

    public class InvalidSessionException : Exception
    {
        public InvalidSessionException() : base() { }
        public InvalidSessionException(string message) : base(message) { }
    }

    public class ParsingFailedException : Exception
    {
        public ParsingFailedException() : base() { }
        public ParsingFailedException(string message) : base(message) { }
    }

    public class SecurityValidationFailedException : Exception
    {
        public SecurityValidationFailedException() : base() { }
        public SecurityValidationFailedException(string message) : base(message) { }
    }

    public class ServiceException : Exception
    {
        public ServiceException() : base() { }
        public ServiceException(string message) : base(message) { }
    }
}
