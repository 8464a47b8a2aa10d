namespace iProCloud.XRay.Interface
{
    /// <summary>
    /// Image side of the viewer (drawing, reflections, functions, modes), called by the X-ray main window.
    /// </summary>
    public interface IAnnotation
    {
        void DrawAnnotations(AnnotationData annData);
        void DrawReflection(ReflectionData annData);
        void DrawFunction(FunctionData annData);
        void UndoRedoAnnotations(DoType type);
        void SaveImageAndAnnotations();
        void ExportImage();
        void MakeCollection(int type);
        void ChangeUserMode(WorkMode mode);
        void ChangeViewType(int viewType);
        void ChageScreenMode(ScreenMode mode);
        void ChangeAlbumScreenMode(ScreenMode mode);
    }
}
