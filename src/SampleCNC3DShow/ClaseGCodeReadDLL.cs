/*
 * Declares static P/Invoke entry points into the native Interpreter.dll: an editor window, NC file
 * loading and per-command queries, drawing parameters and view extents, and a native list of
 * Line3DData records. Every method is extern, so the behavior lives in the DLL, and these
 * signatures fix the marshaling the managed side must match.
 */
using System;
using System.Runtime.InteropServices;

namespace SampleCNC3DShow
{
    /// <summary>
    /// 类功能：提供C#中访问编程显示编辑器的功能
    /// </summary>
    public class ClaseGCodeReadDLL//提供给.NET中访问类
    {
        #region "function"
        #region---endregion;
        //API1:显示编辑器窗口
        [DllImport("Interpreter.dll")]
        public static extern void ShowEditorWnd(IntPtr hwnd, int left, int top, int w, int h);

        [DllImport("Interpreter.dll")]//接受窗口句柄
        public static extern void SetFormHandle(IntPtr hwnd);
        [DllImport("Interpreter.dll")]//向编辑器发送控制命令
        public static extern void SendEditMessage(uint cmd, uint id);

        /// <summary>
        /// CharSet.Ansi marshals the file name as a narrow-character string, and errIndex is passed
        /// by reference so the native side can write a value back.
        /// </summary>
        [DllImport("Interpreter.dll", CharSet = CharSet.Ansi)]
        public static extern int OpenNCFile(string sfilename, ref int errIndex);
        /// <summary>
        /// The three GetCmdDataBy functions differ only in the key used for lookup; each fills dat
        /// in place through the ref and returns an int.
        /// </summary>
        [DllImport("Interpreter.dll")]
        public static extern int GetCmdDataByIndex(uint nIndexProg, ref OutCmdDataFile dat);
        [DllImport("Interpreter.dll")]
        public static extern int GetCmdDataByFile(uint nIndexFile, ref OutCmdDataFile dat);
        [DllImport("Interpreter.dll")]
        public static extern int GetCmdDataByNCode(uint nNCode, ref OutCmdDataFile dat);
        /// <summary>
        /// The value is passed by reference in both SetParam and GetParam, which lets GetParam
        /// return the parameter through it.
        /// </summary>
        [DllImport("Interpreter.dll")]
        public static extern void SetParam(uint type, short id, ref float value);
        [DllImport("Interpreter.dll")]
        public static extern void GetParam(uint type, short id, ref float value);
        [DllImport("Interpreter.dll")]
        public static extern void SetDrawColor(short id, int val);
        [DllImport("Interpreter.dll")] //实现移动功能入口
        public static extern void EnableSelModel(bool b);
        [DllImport("Interpreter.dll")] //返回最大文件序号和点序号
        public static extern int GetMaxNum(ref uint maxFIndex, ref uint maxPIndex);
        /// <summary>
        /// The float arrays are blittable and pinned for the call, so native writes reach the
        /// caller, who must allocate them large enough.
        /// </summary>
        [DllImport("Interpreter.dll")] //返回最大、最小点坐标
        public static extern int GetPrgPosScale(float[] minV, float[] maxV);
        [DllImport("Interpreter.dll")] //返回模型视图参数：实际宽度、高度、原点坐标
        public static extern int GetViewScale(float[] w, float[] h, float[] Xo, float[] Yo);
        [DllImport("Interpreter.dll")]
        public static extern void SetPosParam(short id, OutPoint pt);
        [DllImport("Interpreter.dll")]
        public static extern void SetDrawScale(uint stPIndex, uint endPIndex);     
        #endregion;

        //////////////////////////////////////////////
        /// 数据写入链表
        ///
        [DllImport("Interpreter.dll")]
        public static extern void Init_List();
        [DllImport("Interpreter.dll")]
        public static extern void SendData2List(Line3DData data);
        /// <summary>
        /// Reads the record at nIndex into data through the ref.
        /// </summary>
        [DllImport("Interpreter.dll")]
        public static extern void GetData2List(int nIndex, ref Line3DData data);
        /// <summary>
        /// nCount travels beside the array, so it must not exceed data.Length.
        /// </summary>
        [DllImport("Interpreter.dll")]
        public static extern void SendData2List_Array(int nCount, Line3DData[] data);
        #endregion;

    }
}
