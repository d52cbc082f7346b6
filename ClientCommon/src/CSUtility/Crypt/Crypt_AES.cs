namespace CSUtility.Crypt
{
    public class Crypt_AES
    {
        byte[] aesKey = new byte[32];
        byte[] aesIV = new byte[16] { 162, 179, 196, 213, 230, 247, 50, 1, 120, 69, 115, 25, 16, 145, 117, 35 }; // 初始向量
    }
}
