/*
 * Base for mediator requests that need the caller's identity: the authenticated user info is set
 * once after the request is built, and a handler reads it later through User.
 */
using System;

using MediatR;

using ZalmeMex.Common.Context;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Mediator
{
    public class UserRequest<T> : BaseRequest<T>
    {
        /// <summary>
        /// Holds no value until SetAuthenticatedUserInfo runs, which lets the getter and the setter
        /// tell an unset identity apart from a set one.
        /// </summary>
        private AuthenticatedUserInfo? _user;

        /// <summary>
        /// Uživatelské informace získané ze sessionu
        /// </summary>
        public AuthenticatedUserInfo User
        {
            get
            {
                if (_user == null)
                {
                    throw new InvalidOperationException(ErrorMessages.UserInfoWasNotSetYet);
                }

                return _user.Value;
            }
        }

        public void SetAuthenticatedUserInfo(AuthenticatedUserInfo userInfo)
        {
            if (userInfo.Equals(null))
            {
                throw new ArgumentException();
            }

            // The info can be written only once, so a second call throws and a request's identity
            // cannot be swapped after it is set.
            if (_user != null)
            {
                throw new InvalidOperationException(Messages.UserInfoAlreadySet);
            }

            _user = userInfo;
        }
    }
}
