using System;

namespace JALNERO.Shared
{
	/// <summary>
	/// Datatype에 대한  정의문
	/// </summary>
	public class DataTypeMgr : System.IDisposable
	{
        #region 소멸자
		/// <summary>
		/// The finalizer runs only if Dispose() was never called, and it passes false so that no
		/// managed members are touched during finalization.
		/// </summary>
		~DataTypeMgr()
		{
			Dispose(false);
		}

        public void Dispose()
		{
			Dispose(true);
            // Once Dispose has run there is nothing left for the finalizer to do, so it is removed
            // from the finalization queue.
            System.GC.SuppressFinalize(this);
		}
        #endregion

        #region private 변수
		private bool _alreadyDisposed = false;
        #endregion

        #region 함수
        /// <summary>
        /// The _alreadyDisposed flag makes repeated calls do nothing, so Dispose and the finalizer
        /// can each run without doing the same work twice.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
		{
			if( !this._alreadyDisposed )
			{
				if( isDisposing )
				{
				}

				_alreadyDisposed = true;
			}
		}
        #endregion

		#region 업무별 사용 자료형
        /// <summary>
        /// 데이터 유입 형식 정의
        /// </summary>
        public enum WorkTag { 조회, 삭제, 수정, 안쇄, 종료 };

		/// <summary>
		/// This is a value type, so a copy handed to another method carries its own fields, and
		/// changes made there do not come back.
		/// </summary>
		public struct LogData
		{
			public WorkTag workTag;
			public string formId;
			public string userId;
			public string systemId;
			public string useDate;
		}

		/// <summary>
		/// 특정 폼에 대한 여러 정보를 가짐.
		/// nameSpace:Assembly내 같은 이름의 폼을 구분할 수 있는 구분자
		/// systemId:개발시 이미 부여된 시스템번호
		/// formId:개발시 이미 부여된 폼고유번호
		/// formName:실제폼에 대한 명칭
		/// buttonId: 해당폼에 대한 호출 버튼(일부 보호자 클릭이벤트시)
		/// isOverlap:이전에 열린된 폼을 닫고 호출하는지의 여부
		/// isVisible:폼의 보여주기 여부(하드웨어 연결 및 접수시 백그라운드 처리 중 보여줄 필요가 없는 경우)
		/// parameterGubun:폼 호출에 대한 다형성 호출 지원
		/// parmeter타입[] 변수에 다중 인수 전달
		/// </summary>
		public struct FormData
		{
			/// <summary>
			/// The assembly and namespace fields locate the form type, and formId and formName
			/// identify it. The parameter values are interpreted according to parameterGubun.
			/// </summary>
			public string assemblyName;
			public string assemblyPath;
			public string nameSpace;
			public string systemId;
			public string formId;
			public string formName;
			public string buttonID;
			public bool isOverlap;
			public bool isVisible;
			public bool isPopUp;
			public bool isPreCheckPatient;
			public string preCheckFormId;
			public string preCheckFormName;
			public string parameterGubun;
			public object[] parameter;
		}
		#endregion
	}
}
