using System.Windows.Forms;
using DevExpress.Services;

namespace iProCloud.JX
{
    /// <summary>
    /// 직원 휴무 달력의 마우스 처리: 휠로 달력이 넘어가지 않게 휠만 막고, 나머지는 원래 처리로 넘긴다
    /// (달은 이전/다음 단추로 바꾼다).
    /// </summary>
    public class CustomMouseHandlerService : IMouseHandlerService
    {
        readonly IMouseHandlerService mService;

        public CustomMouseHandlerService(object pOwner, IMouseHandlerService pService)
        {
            mService = pService;
        }

        public void OnMouseDown(MouseEventArgs e) { mService.OnMouseDown(e); }
        public void OnMouseMove(MouseEventArgs e) { mService.OnMouseMove(e); }
        public void OnMouseUp(MouseEventArgs e) { mService.OnMouseUp(e); }
        public void OnMouseWheel(MouseEventArgs e) { }
    }
}
