/*
 * Starts the real program from its subfolder beside this launcher and returns at once without
 * waiting for it, showing an error dialog instead if the file is missing or fails to start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// 配布フォルダ直下に置く起動用の exe。
/// アプリ実体はサブフォルダ「アプリ本体」へ移し、
/// ここからその中の簡単画像縮小.exe を起動する。
/// </summary>
static class EasyImageResizerLauncher
{
    [STAThread]
    static void Main()
    {
        // The base directory is the launcher's own folder, so the lookup works whatever current
        // directory it was started from.
        string root = AppDomain.CurrentDomain.BaseDirectory;
        string inner = Path.Combine(root, "アプリ本体");
        string target = Path.Combine(inner, "簡単画像縮小.exe");

        if (!File.Exists(target))
        {
            MessageBox.Show(
                "アプリ本体が見つかりません。\n" +
                "「アプリ本体」フォルダを移動・削除せず、フォルダ一式のまま使用してください。",
                "簡単画像縮小",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        try
        {
            ProcessStartInfo psi = new ProcessStartInfo(target);
            // Running in the subfolder makes the started program resolve relative paths there, not
            // in the launcher's folder.
            psi.WorkingDirectory = inner;
            psi.UseShellExecute = true;
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show(
                "簡単画像縮小を起動できませんでした。\n" + ex.Message,
                "簡単画像縮小",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }
}
