// Stand-in for the game's game server: the handlers of the login, character creation and entering
// the game. Each screen's handlers are in a file like this one: one method a MessageID,
// registered in Register.
using System;
using System.Collections.Generic;
using lanmetia;

namespace GameServer
{
    public static class PlayerHandlers
    {
        /// <summary>
        /// Error codes answered in LoginResponseProto/CreateCharResponseProto.result: the negated ID of
        /// the client's ErrorCodeConfig row that names the error.
        /// </summary>
        public const int WrongAccountOrPassword = -5;
        public const int UnknownServer = -6;
        public const int AlreadyHasChar = -4;
        public const int NotLoggedIn = -7;
        public const int EmptyName = -3;

        public static void Register(Dictionary<MessageID, Action<Session, NetFrame>> handlers, ServerState state)
        {
            handlers[MessageID.LOGIN] = (session, frame) => Login(state, session, frame.Read<LoginRequestProto>());
            handlers[MessageID.CREATE_CHAR] = (session, frame) => CreateChar(state, session, frame.Read<CreateCharRequestProto>());
        }

        private static void Login(ServerState state, Session session, LoginRequestProto request)
        {
            LoginResponseProto response = new LoginResponseProto();
            string name = LoginServer.Decrypt(request.account);
            Account account;
            state.accounts.TryGetValue(name, out account);
            if ((request.accountType == 1 || request.accountType == 3 && account != null) && (account == null || account.guest))
            {
                if (account == null)
                {
                    account = name.Length == 0 ? state.AddGuest() : state.AddAccount(name, string.Empty, true);
                }
            }
            else if (account == null || account.guest || account.password != LoginServer.Decrypt(request.password))
            {
                response.result = WrongAccountOrPassword;
                session.Send(MessageID.LOGIN_RESULT, response);
                return;
            }
            if (!state.servers.ContainsKey(request.serverId))
            {
                response.result = UnknownServer;
                session.Send(MessageID.LOGIN_RESULT, response);
                return;
            }
            session.account = account;
            session.serverId = request.serverId;
            response.accountType = account.guest ? 1 : 2;
            response.account = AESTool.AesEncrypt(account.name, GameDefine.AESpassword);
            EnterGameCharProto player;
            if (account.chars.TryGetValue(request.serverId, out player))
            {
                response.result = 0;
                session.Send(MessageID.LOGIN_RESULT, response);
                Enter(session, player);
            }
            else
            {
                response.result = 1;
                session.Send(MessageID.LOGIN_RESULT, response);
            }
        }

        private static void CreateChar(ServerState state, Session session, CreateCharRequestProto request)
        {
            CreateCharResponseProto response = new CreateCharResponseProto();
            string name = request.name == null ? string.Empty : request.name.Trim();
            if (session.account == null)
            {
                response.result = NotLoggedIn;
            }
            else if (session.account.chars.ContainsKey(session.serverId))
            {
                response.result = AlreadyHasChar;
            }
            else if (name.Length == 0)
            {
                response.result = EmptyName;
            }
            else if (state.names.Contains(name))
            {
                response.result = 0;
            }
            else
            {
                response.result = 1;
            }
            session.Send(MessageID.CREATE_CHAR_RESULT, response);
            if (response.result == 1)
            {
                Enter(session, state.CreateChar(session.account, session.serverId, name, request.isMale));
            }
        }

        private static void Enter(Session session, EnterGameCharProto player)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            player.currentTime = now;
            session.Send(MessageID.ENTER_GAME_CHAR, player);
            player.lastLoginTime = now;
        }
    }
}
