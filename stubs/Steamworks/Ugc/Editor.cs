// Stand-in for Steamworks.Ugc.Editor (Steam's servers can't be reached): SubmitAsync publishes the item into a
// local workshop folder, persistentDataPath/Workshop/N (N counts the items): content/ holds a copy of the
// content folder, preview.png the preview, item.json the title, description, tags and visibility.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;

namespace Steamworks.Ugc
{
    public struct Editor
    {
        string title;
        string description;
        string content;
        string preview;
        string visibility;
        List<string> tags;

        public static Editor NewCommunityFile
        {
            get { return new Editor { tags = new List<string>() }; }
        }

        public Editor WithTag(string tag)
        {
            tags.Add(tag);
            return this;
        }

        public Editor WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public Editor WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public Editor WithContent(string folderName)
        {
            content = folderName;
            return this;
        }

        public Editor WithPreviewFile(string previewFile)
        {
            preview = previewFile;
            return this;
        }

        public Editor WithPublicVisibility()
        {
            visibility = "public";
            return this;
        }

        public Task<PublishResult> SubmitAsync()
        {
            if (!Directory.Exists(content) || !File.Exists(preview))
            {
                return Task.FromResult(new PublishResult());
            }
            string workshop = Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "Workshop")).FullName;
            string item = Path.Combine(workshop, (Directory.GetDirectories(workshop).Length + 1).ToString());
            Directory.CreateDirectory(Path.Combine(item, "content"));
            // Only the content folder's top-level files are copied and its subfolders are left
            // out, whereas Steam uploads the whole folder with its subfolders.
            foreach (string file in Directory.GetFiles(content))
            {
                File.Copy(file, Path.Combine(item, "content", Path.GetFileName(file)));
            }
            File.Copy(preview, Path.Combine(item, "preview.png"));
            File.WriteAllText(Path.Combine(item, "item.json"), JsonSerializer.Serialize(new { title, description, tags, visibility }));
            return Task.FromResult(new PublishResult { Success = true });
        }
    }
}
