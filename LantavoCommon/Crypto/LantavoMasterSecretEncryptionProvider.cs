namespace De.Lantavo.Common.Crypto
{
    // Plain types: bound in the locator's module, no member is used.

    public interface ILantavoMasterSecretEncryptionProvider { }

    public class LantavoMasterSecretEncryptionProvider : ILantavoMasterSecretEncryptionProvider { }
}
