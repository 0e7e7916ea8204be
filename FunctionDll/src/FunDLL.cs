using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace FunctionDll
{
	// 全局函数存放类
	public class FunDLL
	{
		/// <summary>
		/// 打开金税盘网上申报系统
		/// </summary>
		/// <returns>1为成功 0为失败</returns>
		[DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
		private static extern int StartBW8Client();

		/// <summary>
		/// 一、弹出提示税控盘密码为88888888
		/// </summary>
		/// <param name="cs">当前窗口句柄</param>
		/// <param name="pwText">提示文本</param>
		/// <param name="pwFont">文本字体</param>
		/// <param name="pwSize">字体大小</param>
		/// <param name="x">提示文本在窗口的显示位置X</param>
		/// <param name="y">提示文本在窗口的显示位置Y</param>
		/// <returns>1为成功 2为失败</returns>
		[DllImport("spw.dll", EntryPoint = "ShowSkpPw")]
		private static extern int ShowSkpPw(int cs, string pwText, string pwFont, int pwSize, int x, int y);

		/// <summary>
		/// 二、弹出提示证书密码
		/// </summary>
		/// <param name="cs">当前窗口句柄</param>
		/// <param name="pwText">提示文本</param>
		/// <param name="pwFont">文本字体</param>
		/// <param name="pwSize">字体大小</param>
		/// <param name="x">提示文本在窗口的显示位置X</param>
		/// <param name="y">提示文本在窗口的显示位置Y</param>
		/// <returns>1为成功 2为失败</returns>
		[DllImport("spw.dll", EntryPoint = "ShowZsPw")]
		private static extern int ShowZsPw(int cs, string pwText, string pwFont, int pwSize, int x, int y);

		/// <summary>
		/// 三、弹出 网上抄报密码为88888888密码
		/// </summary>
		/// <param name="cs">当前窗口句柄</param>
		/// <param name="pwText">提示文本</param>
		/// <param name="pwFont">文本字体</param>
		/// <param name="pwSize">字体大小</param>
		/// <param name="x">提示文本在窗口的显示位置X</param>
		/// <param name="y">提示文本在窗口的显示位置Y</param>
		/// <returns>1为成功 2为失败</returns>
		[DllImport("spw.dll", EntryPoint = "ShowWscbPw")]
		private static extern int ShowWscbPw(int cs, string pwText, string pwFont, int pwSize, int x, int y);



        /// <summary>
        /// 判断是否为税控盘窗口
        /// </summary>
        /// <param name="cs">窗口句柄</param>
        /// <returns>1为税控盘窗口</returns>
        [DllImport("spw.dll", EntryPoint = "SkpWindow")]
        private static extern int SkpWindow(int cs);

        /// <summary>
        /// 判断是否为证书窗口
        /// </summary>
        /// <param name="cs">窗口句柄</param>
        /// <returns>1为证书窗口</returns>
        [DllImport("spw.dll", EntryPoint = "ZsWindow")]
        private static extern int ZsWindow(int cs);

        /// <summary>
        /// 判断是否为网上抄报窗口
        /// </summary>
        /// <param name="cs">窗口句柄</param>
        /// <returns>1为网上抄报窗口</returns>
        [DllImport("spw.dll", EntryPoint = "WscbWindow")]
        private static extern int WscbWindow(int cs);


		/// <summary>
        /// 通过JSP对象，读取机构代码
        /// </summary>
        /// <param name="taxcode">返回存储机构代码的字符串。（5数字1字母）</param>
        /// <param name="path">参数，读取JSP对象的路径（在系统根路径下读取即可）</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetRealTaxCode(byte[] taxcode, byte[] path);

        /// <summary>
        /// 通过JSP对象，读取当前机器号
        /// </summary>
        /// <param name="machineno">返回存储机器号的字符串。（5位数字）</param>
        /// <param name="path">参数，读取JSP对象的路径（在系统根路径下读取即可）</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetKpNo(byte[] machineno, byte[] path);
        
		/// <summary>
        /// 通过JSP对象，读取当前的地区代码
        /// </summary>
        /// <param name="areacode">返回存储地区代码的字符串。（6位数字）</param>
        /// <param name="path">参数，读取JSP对象的路径（在系统根路径下读取即可）</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetAreaCode(byte[] areacode, byte[] path);



		int IsShowPwSkp;
		int IsShowPwZs;
		int IsShowPwWscb;
		public bool PWRunningState = false;
		/// <summary>
		/// 判断并显示密码
		/// </summary>
		public void ShowPassWord()
		{
			// The flag is cleared only on a normal return. If a native call throws, it stays true.
			PWRunningState = true;

			if (SkpWindow(2323) == 1) 
			{
				// The flags keep their value between calls, so the hint is drawn once per window
				// appearance. A failed draw returns 2, not 1, so it is retried on the next call.
				// The flag drops to 0 when the window is gone, so the hint is drawn again when the
				// window reopens.
				if (IsShowPwSkp != 1) 
				{
					IsShowPwSkp = ShowSkpPw(2323, "税控盘默认密码为：88888888", "宋体", 18, 212, 150);
				}
			}
			else
			{
				IsShowPwSkp = 0;
			}

			if (ZsWindow(2323) == 1)
			{
				if (IsShowPwZs != 1)
				{
					IsShowPwZs = ShowZsPw(2323, "证书密码请输入：5550123", "宋体", 15, 60, 20);
					// The second line's result is not stored, so it is redrawn only when the first
					// line's flag is not 1.
					ShowZsPw(2323, "如果提示密码不正确，为了避免证书锁死，请致电5550123", "宋体", 15, 60, 40);
				}
			}
			else
			{
				IsShowPwZs = 0;
			}

			if (WscbWindow(2323) == 1) 
			{
				if (IsShowPwWscb != 1) 
				{
					IsShowPwWscb = ShowWscbPw(2323, "网上抄报密码（8个8）：88888888", "宋体", 15, 120, 80);
				}
			}
			else
			{
				IsShowPwWscb = 0;
			}

			
			PWRunningState = false;
		}

		public bool BWRunningState = false;
		/// <summary>
		/// 启动金税盘网上申报系统
		/// </summary>
		public void StartBW8()
		{
			// This stays true while the native starter runs. It is reset only if StartBW8Client
			// returns normally.
			BWRunningState = true;

			StartBW8Client();

			BWRunningState = false;
		}

		/// <summary>
        /// 读取JSP对象，并取回纳税人识别号、机器号和地区代码，一次性取回
        /// </summary>
        /// <param name="jsPath">参数，读取JSP对象的路径（在系统根路径下读取即可）</param>
		public List<string> GetJspInfo(string jsPath)
		{
			List<string> listjsp = new List<string>();
			// The buffers start zero-filled and the native return codes are ignored. A read that
			// writes nothing therefore gives an empty string after trimming.
			byte[] byteRealTaxCode = new byte[25];//最大15位
			byte[] byteKpNo = new byte[25];//最大5位
			byte[] byteAreaCode = new byte[25];//最大6位
			// The native side takes the path as GB18030 bytes, and the results are decoded the
			// same way.
			GetRealTaxCode(byteRealTaxCode, System.Text.Encoding.GetEncoding("GB18030").GetBytes(jsPath));
			GetKpNo(byteKpNo, System.Text.Encoding.GetEncoding("GB18030").GetBytes(jsPath));
			GetAreaCode(byteAreaCode, System.Text.Encoding.GetEncoding("GB18030").GetBytes(jsPath));
			string realTaxCode = System.Text.Encoding.GetEncoding("GB18030").GetString(byteRealTaxCode);
			string kpNo = System.Text.Encoding.GetEncoding("GB18030").GetString(byteKpNo);
			string areaCode = System.Text.Encoding.GetEncoding("GB18030").GetString(byteAreaCode);
			// This removes the unused zero padding left in the fixed buffers. For example, a
			// 6-digit code in the 25-byte buffer leaves 19 trailing NULs to strip.
			realTaxCode = realTaxCode.Trim('\0');
			kpNo = kpNo.Trim('\0');
			areaCode = areaCode.Trim('\0');

			// Callers read the results by position: index 0 is the taxpayer ID, 1 is the machine
			// number and 2 is the region code.
			listjsp.Add(realTaxCode);//第一个元素:纳税人识别号
			listjsp.Add(kpNo);//第二个元素:机器号
			listjsp.Add(areaCode);//第三个元素:地区代码

			return listjsp;
		}

	}
}
