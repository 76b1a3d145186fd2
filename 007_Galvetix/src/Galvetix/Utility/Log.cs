/*
 * Keeps one static NLog logger named "TalteNix.Transfer"; Error forwards to it, and Dispose does
 * nothing, so using blocks release nothing.
 */
using System;
using NLog;

namespace Galvetix.Utility
{
    /// <summary>
    /// 処理単位のログ（using で囲んで使う）
    /// </summary>
    public sealed class Log : IDisposable
    {
        private static readonly Logger _logger = LogManager.GetLogger("TalteNix.Transfer");

        public void Error(string message) => _logger.Error(message);

        public void Dispose()
        {
        }
    }
}
