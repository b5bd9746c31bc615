using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// An X display for the component's classes that make a WinForms window when built (CheckMIDe, through
    /// CancelaSAT's message form), in this test process: without DISPLAY, an Xvfb of its own, made once. WinForms
    /// keeps its connection for the rest of the process, so Xvfb stays until then and is killed when the tests'
    /// domain unloads or the process exits. WinForms opens the display once and keeps a failure for the process, so
    /// the display is opened here first, until it answers.
    /// </summary>
    internal static class FoxProDisplay
    {
        private static Process _Xvfb;

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        public static void Ensure()
        {
            lock (typeof(FoxProDisplay))
            {
                if (_Xvfb != null || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")) || !File.Exists("/usr/bin/Xvfb"))
                    return;
                var number = new Random().Next(100, 900);
                while (File.Exists("/tmp/.X" + number + "-lock"))
                    number++;
                _Xvfb = Process.Start(new ProcessStartInfo("/usr/bin/Xvfb", ":" + number + " -screen 0 1024x768x24 -nolisten tcp -noreset")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                });
                _Xvfb.OutputDataReceived += (s, e) => { };
                _Xvfb.ErrorDataReceived += (s, e) => { };
                _Xvfb.BeginOutputReadLine();
                _Xvfb.BeginErrorReadLine();
                EventHandler stop = (s, e) => { try { _Xvfb.Kill(); } catch (Exception) { } };
                AppDomain.CurrentDomain.DomainUnload += stop;
                AppDomain.CurrentDomain.ProcessExit += stop;
                Environment.SetEnvironmentVariable("DISPLAY", ":" + number);
                for (var waited = 0; waited < 30000; waited += 200)
                {
                    var display = XOpenDisplay(":" + number);
                    if (display != IntPtr.Zero)
                    {
                        XCloseDisplay(display);
                        break;
                    }
                    Thread.Sleep(200);
                }
            }
        }
    }
}
