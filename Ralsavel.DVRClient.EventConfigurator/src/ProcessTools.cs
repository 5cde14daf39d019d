/*
 * Finds the process that started a given process. It asks ntdll for the basic information block of
 * the process and turns the parent id stored there into a Process object. It throws if the query
 * fails and returns null if no running process has that id.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ralsavel.DVRClient.EventConfigurator
{
    static class ProcessTools
    {
        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(
            IntPtr processHandle, int processInformationClass,
            ref PROCESS_BASIC_INFORMATION processInformation,
            int processInformationLength, out int returnLength);

        /// <summary>
        /// Field order mirrors the native basic information block; IntPtr fields take the pointer
        /// size of the running process.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct PROCESS_BASIC_INFORMATION
        {
            internal IntPtr Reserved1;
            internal IntPtr PebBaseAddress;
            internal IntPtr AffinityMask;
            internal IntPtr BasePriority;
            internal IntPtr UniqueProcessId;
            internal IntPtr InheritedFromUniqueProcessId;
        }

        public static Process GetParentProcess(this Process process)
        {
            var pb = new PROCESS_BASIC_INFORMATION();
            int returnLength;
            // Class 0 asks for basic information; a return of 0 means success, and any other
            // status is an error.
            int returnCode = NtQueryInformationProcess(
                process.Handle, 0, ref pb, Marshal.SizeOf(pb), out returnLength);

            if (returnCode != 0)
                throw new Win32Exception();

            try
            {
                // GetProcessById throws ArgumentException when no process has that id, for example
                // after the parent has exited.
                return Process.GetProcessById(pb.InheritedFromUniqueProcessId.ToInt32());
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
