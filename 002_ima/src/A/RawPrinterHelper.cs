/*
 * Writes raw bytes straight to a Windows printer through winspool. SendBytesToPrinter opens the
 * printer, starts a one-page document and writes an unmanaged buffer. SendFileToPrinter and
 * SendStringToPrinter each copy their data into CoTaskMem, call it and free the buffer afterwards.
 * Each call is a separate print job.
 */
namespace A
{
   using System;
   using System.IO;
   using System.Runtime.InteropServices;
   internal class RawPrinterHelper
   {
      /// <summary>
      /// ANSI entry points with LPStr marshalling match the single-byte strings held in DocInfo.
      /// SetLastError lets Marshal.GetLastWin32Error read the reason after a false return.
      /// </summary>
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "OpenPrinterA", ExactSpelling = true, SetLastError = true)]
      public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string printerName, out IntPtr printerHandle, IntPtr defaults);
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "ClosePrinter", ExactSpelling = true, SetLastError = true)]
      public static extern bool ClosePrinter(IntPtr printerHandle);
      /// <summary>
      /// Level 1 means the DocInfo pointer is read as a DOC_INFO_1 structure, so the three DocInfo
      /// fields must stay in that order.
      /// </summary>
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "StartDocPrinterA", ExactSpelling = true, SetLastError = true)]
      public static extern bool StartDocPrinter(IntPtr printerHandle, int level, [In] [MarshalAs(UnmanagedType.LPStruct)] RawPrinterHelper.DocInfo docInfo);
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "EndDocPrinter", ExactSpelling = true, SetLastError = true)]
      public static extern bool EndDocPrinter(IntPtr printerHandle);
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "StartPagePrinter", ExactSpelling = true, SetLastError = true)]
      public static extern bool StartPagePrinter(IntPtr printerHandle);
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "EndPagePrinter", ExactSpelling = true, SetLastError = true)]
      public static extern bool EndPagePrinter(IntPtr printerHandle);
      [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, EntryPoint = "WritePrinter", ExactSpelling = true, SetLastError = true)]
      public static extern bool WritePrinter(IntPtr printerHandle, IntPtr bytes, int count, out int written);
      /// <summary>
      /// Each step runs only if the one before it succeeded. Each stage that was opened is closed
      /// in reverse order (page, document, printer), even when the write fails. The result is
      /// WritePrinter's return value alone, so a failure to open the printer, start the document or
      /// start the page also gives false. The caller keeps ownership of the buffer and must free
      /// it.
      /// </summary>
      public static bool SendBytesToPrinter(string printerName, IntPtr bytes, int count)
      {
         int lastError = 0;
         int written = 0;
         IntPtr printerHandle = new IntPtr(0);
         RawPrinterHelper.DocInfo docInfo = new RawPrinterHelper.DocInfo();
         bool flag = false;
         docInfo.DocName = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731605);
         docInfo.DataType = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731650);
         // Normalize applies Unicode form C before ANSI marshalling. A null name throws here,
         // before any printer is opened.
         if (RawPrinterHelper.OpenPrinter(printerName.Normalize(), out printerHandle, IntPtr.Zero))
         {
            if (RawPrinterHelper.StartDocPrinter(printerHandle, 1, docInfo))
            {
               if (RawPrinterHelper.StartPagePrinter(printerHandle))
               {
                  // The flag can only become true here, so every earlier failure leaves it false.
                  flag = RawPrinterHelper.WritePrinter(printerHandle, bytes, count, out written);
                  RawPrinterHelper.EndPagePrinter(printerHandle);
               }
               RawPrinterHelper.EndDocPrinter(printerHandle);
            }
            RawPrinterHelper.ClosePrinter(printerHandle);
         }
         if (!flag)
            lastError = Marshal.GetLastWin32Error();
         return flag;
      }
      /// <summary>
      /// The whole file is read into memory at once; a file over int.MaxValue bytes makes the
      /// conversion throw. The stream is closed before returning.
      /// </summary>
      public static bool SendFileToPrinter(string printerName, string fileName)
      {
         using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
         using (BinaryReader binaryReader = new BinaryReader((Stream) fileStream))
         {
         byte[] numArray = new byte[fileStream.Length];
         bool flag = false;
         IntPtr bytes = new IntPtr(0);
         int count = Convert.ToInt32(((Stream) fileStream).Length);
         numArray = binaryReader.ReadBytes(count);
         bytes = Marshal.AllocCoTaskMem(count);
         Marshal.Copy(numArray, 0, bytes, count);
         flag = RawPrinterHelper.SendBytesToPrinter(printerName, bytes, count);
         // The buffer is freed only after SendBytesToPrinter has returned, because that call reads
         // it while writing.
         Marshal.FreeCoTaskMem(bytes);
         return flag;
         }
      }
      /// <summary>
      /// Converts to ANSI, one byte per character when the code page is single-byte, so the length
      /// in characters is the byte count. The result is true only if the write succeeded.
      /// </summary>
      public static bool SendStringToPrinter(string printerName, string text)
      {
         int length = text.Length;
         IntPtr bytes = Marshal.StringToCoTaskMemAnsi(text);
         bool flag = RawPrinterHelper.SendBytesToPrinter(printerName, bytes, length);
         // The CoTaskMem copy is released once the print call returns.
         Marshal.FreeCoTaskMem(bytes);
         return flag;
      }
      /// <summary>
      /// Sequential layout with LPStr fields mirrors DOC_INFO_1. OutputFile is left null, which
      /// sends the output to the printer itself rather than to a file.
      /// </summary>
      [StructLayout(LayoutKind.Sequential)]
      public class DocInfo
      {
         [MarshalAs(UnmanagedType.LPStr)]
         public string DocName;
         [MarshalAs(UnmanagedType.LPStr)]
         public string OutputFile;
         [MarshalAs(UnmanagedType.LPStr)]
         public string DataType;
      }
   }
}
