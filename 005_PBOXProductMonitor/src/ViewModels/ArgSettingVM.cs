/*
 * A view model for the sound-alert settings and the chart-expansion flag. LoadedAction copies the
 * saved settings into bindable properties. The user can pick, preview or clear a WAV file.
 * SaveAction writes the values back, saves them and raises Close. The WAV path is stored as a
 * separate directory and file name, and it is joined on load and split on save.
 */
using System;
using System.Windows.Input;

using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Properties;

namespace PBOX.ProductMonitor.ViewModels
{
    public class ArgSettingVM : ViewModelBase
    {
        public string WavFile
        {
            get { return GetValue(() => WavFile); }
            set { SetValue(() => WavFile, value); }
        }
        public int PlayInterval
        {
            get { return GetValue(() => PlayInterval); }
            set { SetValue(() => PlayInterval, value); }
        }
        public bool IsPlayVoice
        {
            get { return GetValue(() => IsPlayVoice); }
            set { SetValue(() => IsPlayVoice, value); }
        }
        /// <summary>
        /// 图表区域是否展开
        /// </summary>
        public bool IsExpandChart
        {
            get { return GetValue(() => IsExpandChart); }
            set { SetValue(() => IsExpandChart, value); }
        }

        #region  Command Property
        /// <summary>
        /// Each read of a command property builds a new RelayCommand that wraps the matching
        /// private action.
        /// </summary>
        public ICommand LoadedCommand {
            get
            {
                return new RelayCommand(() =>
                {

                    LoadedAction();
                });
            }
        }
        public ICommand SaveCommand
        {
            get
            {
                return new RelayCommand(() =>
                {

                    SaveAction();
                });
            }
        }
        public ICommand OpenWavFileCommand
        {
            get
            {
                return new RelayCommand(() =>
                {

                    OpenWavFileAction();
                });
            }
        }
        public ICommand ClearWavFileCommand
        {
            get
            {
                return new RelayCommand(() =>
                {

                    ClearWavFileAction();
                });
            }
        }
        #endregion
        /// <summary>
        /// Raised only after Settings.Default.Save succeeds, so a host window can close itself once
        /// the settings are saved.
        /// </summary>
        public event Action Close;
        
        private void LoadedAction()
        {
            try
            {
                // Rebuilds the full path from the stored parts. For example, WavDir "Sounds" and
                // WavFile "beep.wav" give "Sounds\beep.wav" on Windows. A blank WavDir yields an
                // empty path even if WavFile still holds a name.
                this.WavFile = String.IsNullOrWhiteSpace(Settings.Default.WavDir) ? "": $"{Settings.Default.WavDir}{System.IO.Path.DirectorySeparatorChar}{Settings.Default.WavFile}";
                this.PlayInterval = Settings.Default.PlayInterval;
                this.IsPlayVoice = Settings.Default.IsPlayVoice;
                this.IsExpandChart = Settings.Default.IsExpandChart;
            }
            catch(Exception ex)
            {
                // Errors are only logged. Properties assigned before the failing line keep their
                // new values.
                UcfContext.LogError(ex?.Message);
            }
        }
        

        private void SaveAction()
        {
            try
            {
                Settings.Default.IsPlayVoice = this.IsPlayVoice;
                Settings.Default.PlayInterval = this.PlayInterval;
                // This is the reverse of the join in LoadedAction. An empty WavFile stores an
                // empty name and an empty directory, so the next load yields an empty path again.
                Settings.Default.WavFile = System.IO.Path.GetFileName(this.WavFile);
                Settings.Default.WavDir = String.IsNullOrWhiteSpace(WavFile) ? "" : System.IO.Path.GetDirectoryName(this.WavFile);
                Settings.Default.IsExpandChart = this.IsExpandChart;
                // If any step throws, Close is not raised and a message is shown, so the settings
                // window stays open.
                Settings.Default.Save();

                Close?.Invoke();
            }
            catch
            {
                HsMessageBox.Show("保存配置文件失败");
            }
        }

        private void OpenWavFileAction()
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Filter = "WAV音频|*.wav";
            try
            {
                // Starts browsing in the directory saved last time.
                dlg.InitialDirectory = Settings.Default.WavDir;
                var dlgRes = dlg.ShowDialog();
                // ShowDialog returns a nullable bool. Anything other than true, such as a cancel,
                // leaves WavFile unchanged.
                if (dlgRes != true)
                    return;
                // The selection is kept before the preview plays, so a missing or unplayable file
                // still stays selected after the error message.
                this.WavFile = dlg.FileName;
                // Plays the chosen file once as a preview. Errors from it fall to the two catch
                // blocks below, which tell a missing file apart from any other failure.
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer()) {
                    player.SoundLocation = this.WavFile;
                    player.Play();
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                HsMessageBox.Show("找不到文件");
            }
            catch (Exception)
            {
                HsMessageBox.Show("不支持该格式音频");
            }
        }
        private void ClearWavFileAction()
        {
            // Clearing to an empty string makes SaveAction store an empty directory and file name.
            this.WavFile = "";
        }
    }
}
