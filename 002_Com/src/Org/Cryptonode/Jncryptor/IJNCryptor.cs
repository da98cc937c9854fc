/*
 * Binds a Java encryptor. Data can be encrypted and decrypted in two ways: with a char[] password,
 * or with two ISecretKey values. KeyForPassword builds a SecretKey from a char array and a byte
 * array. Each encrypt or decrypt overload pair shares a Java name and differs only in its JNI
 * signature. PBKDFIterations is the one read-write property, and its two accessors bind separate
 * Java methods.
 */
using Android.Runtime;
using Java.Interop;


using Javax.Crypto;

namespace Org.Cryptonode.Jncryptor {
	/// <java-name>
	/// org/cryptonode/jncryptor/JNCryptor
	/// </java-name>
	[global::Android.Runtime.Register ("org/cryptonode/jncryptor/JNCryptor", "", "Org.Cryptonode.Jncryptor.IJNCryptorInvoker")]
	public partial interface IJNCryptor : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each accessor has its own Register attribute, so the setter binds setPBKDFIterations
		/// with signature (I)V and the getter binds getPBKDFIterations with ()I. Removing either
		/// attribute would leave that half of the property unbound.
		/// </summary>
		int PBKDFIterations {
			/// <java-name>
			/// setPBKDFIterations
			/// </java-name>
			[global::Android.Runtime.Register ("setPBKDFIterations", "(I)V", "GetSetPBKDFIterations_IHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
			set;
			/// <java-name>
			/// getPBKDFIterations
			/// </java-name>
			[global::Android.Runtime.Register ("getPBKDFIterations", "()I", "GetGetPBKDFIterationsHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
			get;
		}

		/// <summary>
		/// This is a get-only int property over getVersionNumber. It has no setter because no Java
		/// setter is bound.
		/// </summary>
		int VersionNumber {
			/// <java-name>
			/// getVersionNumber
			/// </java-name>
			[global::Android.Runtime.Register ("getVersionNumber", "()I", "GetGetVersionNumberHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
			get;
		}

		/// <java-name>
		/// decryptData
		/// </java-name>
		[global::Android.Runtime.Register ("decryptData", "([B[C)[B", "GetDecryptData_arrayBarrayCHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
		byte[] DecryptData (byte[] p0, char[] p1);

		/// <java-name>
		/// decryptData
		/// </java-name>
		[global::Android.Runtime.Register ("decryptData", "([BLjavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)[B", "GetDecryptData_arrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
		byte[] DecryptData (byte[] p0, global::Javax.Crypto.ISecretKey p1, global::Javax.Crypto.ISecretKey p2);

		/// <java-name>
		/// encryptData
		/// </java-name>
		[global::Android.Runtime.Register ("encryptData", "([B[C)[B", "GetEncryptData_arrayBarrayCHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
		byte[] EncryptData (byte[] p0, char[] p1);

		/// <java-name>
		/// encryptData
		/// </java-name>
		[global::Android.Runtime.Register ("encryptData", "([BLjavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)[B", "GetEncryptData_arrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
		byte[] EncryptData (byte[] p0, global::Javax.Crypto.ISecretKey p1, global::Javax.Crypto.ISecretKey p2);

		/// <java-name>
		/// keyForPassword
		/// </java-name>
		[global::Android.Runtime.Register ("keyForPassword", "([C[B)Ljavax/crypto/SecretKey;", "GetKeyForPassword_arrayCarrayBHandler:Org.Cryptonode.Jncryptor.IJNCryptorInvoker, TalriTia")]
		global::Javax.Crypto.ISecretKey KeyForPassword (char[] p0, byte[] p1);
	}
}
