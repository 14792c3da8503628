using System;
using System.Text;
using System.Windows.Forms;

namespace drabedor
{
	/// <summary>
	/// MainForm および編集画面系基底クラス
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// 検索画面の表示フラグの取得設定プロパティ
		/// </summary>
		public bool SearchFormShow
		{
			get{return searchFormShow;}
			set{searchFormShow=value;}
		}
		/// <summary>
		/// 外部データ編集画面の表示フラグの取得設定プロパティ
		/// </summary>
		public bool CodeFormShow
		{
			get{return codeFormShow;}
			set{codeFormShow=value;}
		}
		/// <summary>
		/// ユニットコードからユニットインデックスを取得する
		/// </summary>
		/// <param name="Code">ユニットコード</param>
		/// <returns>ユニットインデックス</returns>
		/// <remarks>
		/// 存在しないコードの場合は"-1"を返します
		/// </remarks>
		private int UnitCodeToIndex(int Code)
		{
			for(int counter=0;counter<SaveDataEdit.DataBuffer.UnitData.Length;counter++){
				// If codes repeat, the first match wins.
				if(SaveDataEdit.DataBuffer.UnitData[counter].Code==Code){
					return counter;
				}
			}
			return -1;
		}
		/// <summary>
		/// パイロットコードからパイロットインデックスを取得する
		/// </summary>
		/// <param name="Code">パイロットコード</param>
		/// <returns>パイロットインデックス</returns>
		/// <remarks>
		/// 存在しないコードの場合は"-1"を返します
		/// </remarks>
		private int PilotCodeToIndex(int Code)
		{
			for(int counter=0;counter<SaveDataEdit.DataBuffer.PilotData.Length;counter++){
				if(SaveDataEdit.DataBuffer.PilotData[counter].Code==Code){
					return counter;
				}
			}
			return -1;
		}
		/// <summary>
		/// テキストボックスに入力された値が数字か判別する
		/// </summary>
		/// <param name="CheckTextBox">判別するテキストボックス</param>
		/// <param name="MaxNum">入力可能な最大値</param>
		/// <param name="MinNum">入力可能な最小値</param>
		/// <returns>変換可能な場合は新しい数値を返しそうでない場合は変換対象テキストボックスをクリアする</returns>
		/// <remarks>変換対象のテキストボックスが空白で指定した最小値が0から-1の場合は最小値を変換対象のテキストボックスの値とみなす(「-」入力対策)</remarks>
		private long IsNumeric(TextBox CheckTextBox,long MaxNum,long MinNum)
		{
			string CheckString="0";
			long CheckNum=0;
			long NewNum=0;
			// An empty box parses as 0 and a lone "-" as -1, so half-typed input still gives a
			// clamped value. With MinNum 0, "-" returns 0.
			if( CheckTextBox.Text != "" ){
				if( CheckTextBox.Text != "-" ){
					CheckString=CheckTextBox.Text;
				}else{
					CheckString="-1";
				}
			}
			try{
				CheckNum=long.Parse(CheckString);
				try{
					NewNum=CheckNum;
					if( CheckNum > MaxNum ){
						NewNum=MaxNum;
					}
					if( CheckNum < MinNum ){
						NewNum=MinNum;
					}
					// Only real input is rewritten with the clamped value, so an empty box or "-"
					// stays as typed. With MaxNum 255, "300" becomes "255".
					if( CheckTextBox.Text != "" && CheckTextBox.Text != "-"){
						CheckTextBox.Text = NewNum.ToString();
					}
				}catch{}
			}catch{
				// Text that long.Parse rejects, including numbers beyond the long range, clears
				// the box and returns 0, even when 0 lies outside MinNum..MaxNum.
				CheckTextBox.Text="";
			}
			return NewNum;
		}
		/// <summary>
		/// テキストボックスに入力された値が数字か判別する(intアクセス用)
		/// </summary>
		/// <param name="CheckTextBox">判別するテキストボックス</param>
		/// <param name="MaxNum">入力可能な最大値</param>
		/// <param name="MinNum">入力可能な最小値</param>
		/// <returns>変換可能な場合は新しい数値を返しそうでない場合は変換対象テキストボックスをクリアする</returns>
		private int IsNumeric(TextBox CheckTextBox,int MaxNum,int MinNum)
		{
			long CheckNum=0;
			int Result=0;
			CheckNum=IsNumeric(CheckTextBox,(long)MaxNum,(long)MinNum);
			try{
				// The value is already clamped to int bounds, or is 0, so it fits.
				Result=(int)CheckNum;
			}catch{}
			return Result;
		}
		/// <summary>
		/// テキストボックスに入力された値が数字か判別する(byteアクセス用)
		/// </summary>
		/// <param name="CheckTextBox">判別するテキストボックス</param>
		/// <param name="MaxNum">入力可能な最大値</param>
		/// <param name="MinNum">入力可能な最小値</param>
		/// <returns>変換可能な場合は新しい数値を返しそうでない場合は変換対象テキストボックスをクリアする</returns>
		private byte IsNumeric(TextBox CheckTextBox,byte MaxNum,byte MinNum)
		{
			long CheckNum=0;
			byte Result=0;
			CheckNum=IsNumeric(CheckTextBox,(long)MaxNum,(long)MinNum);
			try{
				// The value is already clamped to byte bounds, or is 0, so it fits.
				Result=(byte)CheckNum;
			}catch{}
			return Result;
		}
		/// <summary>
		/// テキストボックスに文字列上限が収まるかを判別する
		/// </summary>
		/// <param name="CheckTextBox">判別するテキストボックス</param>
		/// <param name="MaxByteLength">入力可能な最大バイト数</param>
		/// <returns>変換可能な場合は新しい文字列を返しそうでない場合は変換対象テキストボックスをクリアする</returns>
		/// <remarks>Shift_JIS基準</remarks>
		private String IsStringLength(TextBox CheckTextBox,int MaxByteLength)
		{
			int StringByteLength=0;
			byte[] StringByteArray;
			string Result=CheckTextBox.Text;
			StringByteLength=Encoding.GetEncoding("Shift_JIS").GetByteCount(Result);
			if(StringByteLength>MaxByteLength){
				StringByteArray=Encoding.GetEncoding("Shift_JIS").GetBytes(CheckTextBox.Text);
				// The cut counts bytes, so it can fall inside a two-byte character. A decoder that is
				// not flushed holds that half character back instead of decoding it.
				char[] StringCharArray=new char[MaxByteLength];
				Result=new String(StringCharArray,0,Encoding.GetEncoding("Shift_JIS").GetDecoder().GetChars(StringByteArray,0,MaxByteLength,StringCharArray,0,false));
			}
			return Result;
		}
	}
}
