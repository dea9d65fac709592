/*
 * Runs the converter's main window. Each of six buttons opens a file dialog filtered to the
 * expected source extension, disables all buttons and starts a new thread with the chosen path.
 * The thread method builds the output path next to the source file, with a suffix that names the
 * conversion, and runs the matching worker. It then shows a message box with the result and
 * marshals back to the UI thread through Invoke to re-enable the buttons. While the buttons are
 * disabled, no second conversion can be started from this window.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using VPR2VSQX4.TransWorker;

namespace VPR2VSQX4
{
    //=========================================================
    // クラス：VPRTranslater
    //=========================================================
    public partial class VPRTranslater : Form
    {
        //=========================================================
        // 処理概要：コンストラクタ
        //=========================================================
        public VPRTranslater()
        {
            // Must run first, because it creates the buttons that ButtonEnable and the click
            // handlers use.
            InitializeComponent();
        }
        //=========================================================
        // プロシージャ名：Form1_Load
        //=========================================================
        private void Form1_Load(object sender, EventArgs e)
        {
        }
        //=========================================================
        // プロシージャ名：ButtonEnable
        //=========================================================
        private void ButtonEnable(bool Status)
        {
            //ボタンを利用可能にします。
            this.btn_V5toV4.Enabled=Status;
            // Touches controls, so it must run on the UI thread; the worker methods call it only
            // through Invoke.
            this.btn_V5toV3.Enabled=Status;
            this.btn_V4toV3.Enabled=Status;
            this.btn_V5toMidi.Enabled=Status;
            this.btn_V4toMidi.Enabled=Status;
            this.btn_V3toMidi.Enabled=Status;

        }
        //=========================================================
        // プロシージャ名：btn_V5toV4_Click
        //=========================================================
        private void btn_V5toV4_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            // The filter string pairs a display label with a pattern, separated by a vertical bar;
            // here both halves are the same.
            ofd.Filter = "*.vpr|*.vpr";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startTransWorkerV4);
                // Start passes the file name as an object, which is why the worker methods take
                // Object and cast it back with as String. The new thread is a foreground thread,
                // so the process stays alive until the conversion returns.
                thNew.Start(ofd.FileName);
            }
        }
        //=========================================================
        // プロシージャ名：btn_V5toV3_Click
        //=========================================================
        private void btn_V5toV3_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.vpr|*.vpr";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startTransWorkerV3);
                thNew.Start(ofd.FileName);
            }
        }
        //=========================================================
        // プロシージャ名：btn_V4toV3_Click
        //=========================================================
        private void btn_V4toV3_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            // The same vsqx filter serves both V4 and V3 input, so the button clicked, not the
            // dialog, decides which reader runs.
            ofd.Filter = "*.vsqx|*.vsqx";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startTransWorkerV4toV3);
                thNew.Start(ofd.FileName);
            }
        }

        //=========================================================
        // プロシージャ名：btn_V5toMidi_Click
        //=========================================================
        private void btn_V5toMidi_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.vpr|*.vpr";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startVprToMidi);
                thNew.Start(ofd.FileName);
            }
        }

        //=========================================================
        // プロシージャ名：btn_V4toMidi_Click
        //=========================================================
        private void btn_V4toMidi_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            // Same filter as the V3 MIDI button; the file itself is not checked for its version
            // here.
            ofd.Filter = "*.vsqx|*.vsqx";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startVsq4ToMidi);
                thNew.Start(ofd.FileName);
            }
        }

        //=========================================================
        // プロシージャ名：btn_V3toMidi_Click
        //=========================================================
        private void btn_V3toMidi_Click(object sender, EventArgs e)
        {
            //ダイアログを取得
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.vsqx|*.vsqx";//拡張子制限

            //ユーザがダイアログでOKボタンを押されたか判定
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //ボタンを無効化
                this.ButtonEnable(false);

                //スレッドで処理開始
                Thread thNew = new Thread(this.startVsq3ToMidi);
                thNew.Start(ofd.FileName);
            }
        }

        private void startTransWorkerV4(Object path)
        {
            TransWorkerV4 transWorker = new TransWorkerV4();
            // Output goes beside the input: for C:\songs\a.vpr the result path is
            // C:\songs\a_V5ToV4.vsqx.
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V5ToV4.vsqx";
            // Only success is reported here; on a false result no message appears and the buttons
            // are simply re-enabled.
            if (transWorker.Vpr2VsqxV4(path as String, outPath))
            {
                // The box is shown on the worker thread and blocks it, so the buttons stay
                // disabled until the user closes the box.
                MessageBox.Show("转换完成!", "完成");
            }
            //ボタンを有効化
            this.Invoke(new MethodInvoker(delegate ()
            {
                // Invoke runs this on the UI thread and waits for it, since controls may only be
                // changed from the thread that created them.
                this.ButtonEnable(true);
            }));

        }
        private void startTransWorkerV3(Object path)
        {
            TransWorkerV3 transWorker = new TransWorkerV3();
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V5ToV3.vsqx";
            // As in the V4 path, a false result shows nothing and only re-enables the buttons.
            if (transWorker.Vpr2VsqxV3(path as String, outPath))
            {
                MessageBox.Show("转换完成!", "完成");
            }
            this.Invoke(new MethodInvoker(delegate ()
            {
                this.ButtonEnable(true);
            }));

        }
        private void startTransWorkerV4toV3(Object path)
        {
            TransWorkerV4toV3 transWorker = new TransWorkerV4toV3();
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V4ToV3.vsqx";
            // Unlike the two V5 vsqx paths, this one reports failure as well as success.
            if (transWorker.VsqxV42VsqxV3(path as String, outPath))
            {
                MessageBox.Show("转换完成!", "完成");
            }
            else
            {
                MessageBox.Show("转换失败!", "失败");
            }

            this.Invoke(new MethodInvoker(delegate ()
            {
                this.ButtonEnable(true);
            }));

        }

        /// <summary>
        /// The three MIDI workers share one TransWorkerVtoMidi type and differ only in the method
        /// called and the output suffix; each reports both success and failure.
        /// </summary>
        private void startVprToMidi(Object path)
        {
            TransWorkerVtoMidi transWorker = new TransWorkerVtoMidi();
            // For C:\songs\a.vpr this gives C:\songs\a_V5ToMidi.mid.
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V5ToMidi.mid";
            if (transWorker.Vpr2Midi(path as String, outPath))
            {
                MessageBox.Show("转换完成!", "完成");
            }
            else
            {
                MessageBox.Show("转换失败!", "失败");
            }

            this.Invoke(new MethodInvoker(delegate ()
            {
                this.ButtonEnable(true);
            }));

        }
        private void startVsq4ToMidi(Object path)
        {
            TransWorkerVtoMidi transWorker = new TransWorkerVtoMidi();
            // The suffix _V4ToMidi keeps this output apart from a V3 conversion of the same file,
            // which uses _V3ToMidi.
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V4ToMidi.mid";
            if (transWorker.Vsq42Midi(path as String, outPath))
            {
                MessageBox.Show("转换完成!", "完成");
            }
            else
            {
                MessageBox.Show("转换失败!", "失败");
            }
            this.Invoke(new MethodInvoker(delegate ()
            {
                this.ButtonEnable(true);
            }));
        }
        private void startVsq3ToMidi(Object path)
        {
            TransWorkerVtoMidi transWorker = new TransWorkerVtoMidi();
            String outPath = Path.GetDirectoryName(path as String) + "\\" + Path.GetFileNameWithoutExtension(path as String) + "_V3ToMidi.mid";
            if (transWorker.Vsq32Midi(path as String, outPath))
            {
                MessageBox.Show("转换完成!", "完成");
            }
            else
            {
                MessageBox.Show("转换失败!", "失败");
            }
            this.Invoke(new MethodInvoker(delegate ()
            {
                this.ButtonEnable(true);
            }));
        }

    }
}
