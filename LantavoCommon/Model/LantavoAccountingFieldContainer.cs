namespace De.Lantavo.Common.Model
{
    public class LantavoAccountingFieldContainer
    {
        public string DisplayName { get; set; }
    }
}
