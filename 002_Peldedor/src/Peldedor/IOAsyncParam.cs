using System;

namespace Peldedor
{
    /// <summary>A pending async archive read: the caller's argument and its reader.</summary>
    public class IOAsyncParam
    {
        public Object param;
        public Action<byte[], string, Object> readcb;

        public IOAsyncParam(Object param, Action<byte[], string, Object> readcb)
        {
            this.param = param;
            this.readcb = readcb;
        }
    }
}
