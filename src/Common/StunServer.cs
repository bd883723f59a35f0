/*
 * Plain holder for one STUN server's address and port, which stunExec reads.
 */
using System;

namespace test_tool_ztp.Common
{
    public class StunServer
    {
        public StunServer()
        {
        }
        public String Address { get; set; }
        public int Port { get; set; }
    }
}
