namespace iProCloud.RX
{
    /// <summary>예약 출력의 의사별 묶음 열쇠(의사 ID, 이름, 예약 수): 세 값이 모두 같으면 같은 열쇠다.</summary>
    public class bt<T1, T2, T3>
    {
        public T1 DoctorID { get; }
        public T2 Name { get; }
        public T3 AppCount { get; }

        public bt(T1 pDoctorID, T2 pName, T3 pAppCount)
        {
            DoctorID = pDoctorID;
            Name = pName;
            AppCount = pAppCount;
        }

        public override bool Equals(object obj)
        {
            return obj is bt<T1, T2, T3> o && Equals(DoctorID, o.DoctorID) && Equals(Name, o.Name) && Equals(AppCount, o.AppCount);
        }

        public override int GetHashCode()
        {
            return (DoctorID, Name, AppCount).GetHashCode();
        }
    }
}
