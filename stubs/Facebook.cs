// Stand-in for the Facebook client library (Facebook.Components, Facebook.Entity), whose sign-in
// service can't be reached here. The signed-in account's counts come from the XML file named by
// the environment variable FACEBOOK_NOTIFICATIONS (a serialized Notifications); with no such file,
// nobody is logged in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Facebook.Entity;

namespace Facebook.Entity
{
    public class Notifications
    {
        public int UnreadMessageCount;
        public int UnreadPokeCount;
        public int UnreadShareCount;
        public List<long> EventInvites = new List<long>();
        public List<long> FriendRequests = new List<long>();
        public List<long> GroupInvites = new List<long>();
    }
}

namespace Facebook.Components
{
    public class FacebookService : Component
    {
        public FacebookService(IContainer Container)
        {
            Container.Add(this);
        }

        public string ApplicationKey { get; set; }
        public string Secret { get; set; }
        public string SessionKey { get; set; }
        public string UserId { get; set; }
        public bool IsDesktopApplication { get; set; }

        private static string NotificationsFile
        {
            get { return Environment.GetEnvironmentVariable("FACEBOOK_NOTIFICATIONS"); }
        }

        public void ConnectToFacebook()
        {
            if (string.IsNullOrEmpty(NotificationsFile) || !File.Exists(NotificationsFile))
                throw new InvalidOperationException("The user did not log in.");
        }

        public Notifications GetNotifications()
        {
            using (FileStream Stream = File.OpenRead(NotificationsFile))
            {
                return (Notifications)new XmlSerializer(typeof(Notifications)).Deserialize(Stream);
            }
        }
    }
}
