/*
 * Produces the processor identifier string used as the machine code. When /proc/cpuinfo is absent
 * it returns the PROCESSOR_IDENTIFIER environment variable; otherwise it joins selected fields of
 * the first processor block.
 */
using System;
using System.IO;

namespace AnswerSystem
{
    /// <summary>
    /// 机器码：本机处理器的标识
    /// </summary>
    public class MachineCode
    {
        /// <summary>
        /// 处理器的标识，每次调用都相同。Windows上取系统给出的处理器标识；
        /// Linux上取/proc/cpuinfo中第一个处理器的厂商、系列、型号和步进等项。
        /// </summary>
        public string GetCpuInfo()
        {
            if (!File.Exists("/proc/cpuinfo"))
            {
                return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            }
            string cpuInfo = "";
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.Trim() == "")
                {
                    // A blank line ends the first processor's block, so later processors are
                    // ignored.
                    break;
                }
                string[] item = line.Split(':');
                switch (item[0].Trim())
                {
                    case "vendor_id":
                    case "cpu family":
                    case "model":
                    case "stepping":
                    case "CPU implementer":
                    case "CPU architecture":
                    case "CPU variant":
                    case "CPU part":
                    case "CPU revision":
                        // Values are joined with spaces and the trailing space is trimmed; for
                        // example, GenuineIntel, 6, 158 and 10 give "GenuineIntel 6 158 10".
                        cpuInfo += item[1].Trim() + " ";
                        break;
                }
            }
            return cpuInfo.Trim();
        }
    }
}
