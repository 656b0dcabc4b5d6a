using System;

namespace Ixdarix.WebBase
{
    /// <summary>
    /// The project's own error. The message is a format string, filled with the args, as in
    /// "编号无效!{0}".
    /// </summary>
    [Serializable]
    public class IxdarixException : Exception
    {
        public IxdarixException(string message, params string[] args)
            : base(args == null || args.Length == 0 ? message : string.Format(message, args))
        { }
    }
}
