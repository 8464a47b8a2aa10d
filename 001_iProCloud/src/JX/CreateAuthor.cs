namespace iProCloud.JX
{
    /// <summary>권한그룹 편집 (CreateUser BtnCreateAuthor): the permission-group screen opened with no group chosen.</summary>
    public class CreateAuthor : CreateAuthorSet
    {
        public CreateAuthor() : base("")
        {
        }
    }
}
