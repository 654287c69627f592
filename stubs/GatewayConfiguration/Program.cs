// 替身：设备配置工具 GatewayConfiguration.exe 的简单替代品，只打印它已启动以及从哪里启动。
using System;

namespace GatewayConfiguration
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("GatewayConfiguration stand-in started from " + typeof(Program).Assembly.Location);
        }
    }
}
