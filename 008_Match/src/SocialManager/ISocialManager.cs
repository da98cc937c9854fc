using System;
using System.Collections.Generic;
using Lime;

namespace Match.SocialManager
{
	/// <summary>
	/// Facebook login, server sync, requests and wall posts. The IEnumerator members are coroutines
	/// and only run while they are iterated.
	/// </summary>
	public interface ISocialManager : IDisposable
	{
		void StartUp();
	
		Boolean IsSyncing { get; }

		Boolean ShouldDisplaySyncingProcess { get; }

		/// <summary>
		/// The bool argument carries the manual flag given to NotifyAboutProgressLoaded.
		/// </summary>
		event Action<bool> ProgressLoaded;

		event Action SyncStarted;

		event Action Synced;

		event Action LoggedOut;

		/// <summary>
		/// Проверяет готовность к синхронизации
		/// </summary>
		void TrySync();

		/// <summary>
		/// Прервать синхронизацию, если она находится в процессе
		/// </summary>
		bool TryStopSync();

		bool IsConnected { get; }

		/// <summary>
		/// The optional origin tells where the dialog was opened from.
		/// </summary>
		void ShowLoginOrStatusDialog(string origin = "");

		/// <summary>
		/// Поднимает Facebook сессию, открывая интерфейс авторизации и запрощая необходимые разрешения.
		/// </summary>	
		void RequestFacebookConnection();

		/// <summary>
		/// Оповещает, что профиль загружен.
		/// </summary>
		/// <param name="manual"></param>
		void NotifyAboutProgressLoaded(bool manual);

		/// <summary>
		/// Открывает facebook-сессию.
		/// </summary>
		/// <param name="timeout">Время ожидания входа в секундах.</param>
		/// <param name="needPublishPermissions">Указывает, нужны ли права на публикацию.</param>
		IEnumerator<object> OpenFacebookSession(float timeout, bool needPublishPermissions);

		/// <summary>
		/// Рег. на игровом сервере. (Генерит сессию).
		/// </summary>
		void LoginGameServer();

		/// <summary>
		/// Reports whether the current user is anonymous.
		/// </summary>
		bool GetIsAnonymous();

		void DoDeleteObject(string objectId);

		/// <summary>
		/// Показывает инвайт-диалог.
		/// </summary>
		IEnumerator<object> InviteFriends(TaskResult<bool> invited = null);

		/// <summary>
		/// successHandler runs only after the request has been sent.
		/// </summary>
		IEnumerator<object> InviteFriendsViaRequest(Action successHandler = null);

		/// <summary>
		/// Отправляет один запрос
		/// </summary>
		/// <param name="requestType">Тип запроса из Match.Social.SocialRequestType</param>
		/// <param name="maxRecipients">Максимальное количество запросов</param>
		/// <param name="userId">ID получателя запроса</param>
		/// <param name="successHandler">Сообщает, что fb-запрос удачно отправлен и его можно засчитать.</param>
		/// <param name="isInvite">Отправляется запрос на приглашение на установку</param>
		IEnumerator<object> SendRequest(Social.SocialRequestType requestType, int maxRecipients = 0, String userId = null, Action successHandler = null, bool isInvite = false);

		IEnumerator<object> PostLinkToUserWall(string link);

		/// <summary>
		/// Отправляет запрос в список получателей
		/// </summary>
		/// <param name="requestType">Тип запроса из Match.Social.SocialRequestType</param>
		/// <param name="userIds">Массив ID получателей запроса</param>	
		/// <param name="successHandler">Сообщает, что fb-запрос удачно отправлен и его можно засчитать.</param>
		IEnumerator<object> SendGroupRequest(Social.SocialRequestType requestType, string[] userIds = null, Action successHandler = null);

		/// <summary>
		///  Отправляет запись в ленту пользователя
		/// </summary>
		/// <param name="onSuccess">Срабатывает после успешной отправки запроса</param>
		IEnumerator<object> PostUserWall(String caption, String description, String userId = null, String icon = null, Action onSuccess = null);

		/// <summary>
		/// When userIds is null, no recipient list is given.
		/// </summary>
		IEnumerator<object> PostVideo(string title, string name, string description, string video, List<string> userIds = null);

		/// <summary>
		/// Удаляет объект из графа
		/// </summary>
		/// <param name="objectId">ID объекта который нужно удалить</param>
		IEnumerator<object> DeleteObject(String objectId, TaskResult<bool> result = null);

		/// <summary>
		/// Загружает запросы
		/// </summary>
		IEnumerator<object> LoadRequests();

		Sharing.ISharingManager SharingManager { get; }

		void LogOut();

		/// <summary>
        /// Проверяет активность сессии
		/// </summary>
		void CheckFacebookStaleness();
	}
}
