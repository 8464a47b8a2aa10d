namespace iProCloud.XRay.Interface
{
    /// <summary>뷰: viewing with the thumbnail and search panels; 진료: panels hidden; 앨범: album view.</summary>
    public enum WorkMode { 뷰, 진료, 앨범 }

    public enum ScreenMode { Normal, Full }

    /// <summary>Thumbnail view type of the image search panel; passed on as its int value.</summary>
    public enum ImageViewType { }

    public enum ReflectionType
    {
        좌우뒤집기, 위아래뒤집기, 회전90, 회전180, 회전270, 선명, NR, 윤곽선, 반전, WL, 이미지복원, 빼기, 삭제, TX, 인쇄, 분할인쇄,
        명암, 밝기, 확대축소, 색상변경
    }

    public enum FunctionType { 강조, 길이설정, 길이측정, 연속길이측정, ANGLE }

    public enum DoType { Undo, Redo }

    /// <summary>An image operation chosen in the main window's ribbon; value is the trackbar value where one applies,
    /// valueT the colour name of 색상변경.</summary>
    public class ReflectionData
    {
        public ReflectionType reflectionType;
        public int value;
        public string valueT;
    }

    /// <summary>A measuring function chosen in the main window; value is the ruler colour index.</summary>
    public class FunctionData
    {
        public FunctionType functionType;
        public int value;
    }

    /// <summary>Reflection state sent back from the viewer to the main window.</summary>
    public class ReflectionEchoData { }

    public class AnnotationData { }
}
