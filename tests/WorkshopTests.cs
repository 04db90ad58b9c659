/*
 * Integration tests for submitting and publishing a custom sock pattern from the title's Workshop
 * menu. The helpers reach the Workshop menu, feed a file path in as the next line of standard
 * input, and create and submit a 600 by 325 pattern. They also confirm an upload and then read the
 * published item's JSON from folder 1 under Workshop. The tests check how the pattern is cut and
 * saved, the handling of unreadable files, focus rules of the text fields, tag selection, the
 * upload flow and its failure path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class WorkshopTests
{
    static string newSocks
    {
        // The folder where a submitted pattern's views are saved as PNG files.
        get { return Path.Combine(Application.persistentDataPath, "New Socks"); }
    }

    static Host toWorkshopMenu()
    {
        Host host = TestGame.start();
        host.run("wait 1300");
        host.run("click Workshop");
        host.run("wait 300");
        return host;
    }

    static void submit(Host host, string path)
    {
        // The submit step reads the pattern's path as one line of standard input, so that line
        // must be in place before the click.
        Console.SetIn(new StringReader(path + "\n"));
        host.run("click Submit Socks");
        host.run("wait 500");
    }

    static Host toPreviewMenu()
    {
        Host host = toWorkshopMenu();
        string pattern = Path.Combine(Application.persistentDataPath, "pattern.png");
        // A 600 by 325 image splits into two 300-wide halves, one for each sock.
        File.WriteAllBytes(pattern, new Texture2D(600, 325).EncodeToPNG());
        submit(host, pattern);
        return host;
    }

    static JsonElement upload(Host host)
    {
        // The 400 wait lets the confirmation modal accept answers, and tap answers yes; the first
        // published item gets id 1.
        host.run("click Upload");
        host.run("wait 400");
        host.run("press tap");
        return JsonDocument.Parse(File.ReadAllText(Path.Combine(Application.persistentDataPath, "Workshop", "1", "item.json"))).RootElement;
    }

    [Fact]
    public void submittedPatternIsCutIntoSocksSavedAsFourViewsAndPreviewed()
    {
        toPreviewMenu();
        TitleScreenController title = TestGame.title;
        // The left and right halves each keep the full height of 325.
        Assert.Equal(new Rect(0, 0, 300, 325), title.newSockMenuLeft.sprite.rect);
        Assert.Equal(new Rect(300, 0, 300, 325), title.newSockMenuRight.sprite.rect);
        // The preview, in-game and preview UI images all share the two menu sprites rather than
        // holding copies.
        Assert.All(new[] { title.newSockPreviewLeft, title.newSockGameLeft, title.newSockPreviewUILeft }, image => Assert.Same(title.newSockMenuLeft.sprite, image.sprite));
        Assert.All(new[] { title.newSockPreviewRight, title.newSockGameRight, title.newSockPreviewUIRight }, image => Assert.Same(title.newSockMenuRight.sprite, image.sprite));
        // The folder holds one PNG for each WorkshopAssetType member, named after it, and nothing
        // else.
        Assert.Equal(Enum.GetNames<WorkshopAssetType>().Select(name => name + ".png").Order(), Directory.GetFiles(newSocks).Select(Path.GetFileName).Order());
        // PNG colour type: the menu image has no alpha, the others have.
        Assert.Equal(2, File.ReadAllBytes(Path.Combine(newSocks, "MENU_IMAGE.png"))[25]);
        Assert.Equal(6, File.ReadAllBytes(Path.Combine(newSocks, "SOCK_LEFT.png"))[25]);

        TitleScreenSprocketRandomizer hero = GameObject.Find("Hero").GetComponent<TitleScreenSprocketRandomizer>();
        // The hero wears the new socks from its cached sprites, drops its boots and walks, while
        // the preview menu waits on Name.
        Assert.NotNull(hero.cachedSockLeft);
        Assert.Same(hero.cachedSockLeft, hero.leftSock.sprite);
        Assert.Same(hero.cachedSockRight, hero.rightSock.sprite);
        Assert.True(hero.leftSock.enabled);
        Assert.False(hero.leftBoot.activeSelf);
        Assert.Equal("Walk", hero.GetComponent<Animator>().currentState);
        Assert.Equal("Preview Menu", title.currentMenu.gameObject.name);
        Assert.Equal("Name", TestGame.selected);
    }

    [Fact]
    public void unreadablePatternLogsTheErrorAndChangesNothing()
    {
        Host host = toWorkshopMenu();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        submit(host, Path.Combine(Application.persistentDataPath, "missing.png"));
        // The error message names the missing file; nothing is created and the menu stays where it
        // was.
        Assert.Contains("missing.png", output.ToString());
        Assert.Equal("Workshop Menu", TestGame.title.currentMenu.gameObject.name);
        Assert.Null(TestGame.title.newSockMenuLeft.sprite);
        Assert.False(Directory.Exists(newSocks));
    }

    [Fact]
    public void textFieldsTakeFocusFromBackAndGiveTheSelectionBack()
    {
        Host host = toPreviewMenu();
        host.run("click Name");
        // Clicking a label button moves focus to its field, and back while the field has focus
        // leaves the menu in place.
        Assert.Equal("NameField", TestGame.selected);
        host.run("press menuBack");
        host.run("wait 300");
        Assert.Equal("Preview Menu", TestGame.title.currentMenu.gameObject.name);
        // Finishing an edit hands the selection back to the field's button.
        host.run("type NameField Argyle");
        Assert.Equal("Name", TestGame.selected);
        host.run("click Description");
        host.run("type DescriptionField Warm wool");
        Assert.Equal("Description", TestGame.selected);
        host.run("press menuBack");
        host.run("wait 300");
        Assert.Equal("Workshop Menu", TestGame.title.currentMenu.gameObject.name);
    }

    [Fact]
    public void onlyTheTagsSwitchedOnGoWithTheItem()
    {
        Host host = toPreviewMenu();
        host.run("toggle Red on");
        host.run("toggle Blue on");
        host.run("toggle Slippers on");
        host.run("toggle Blue off");
        // A toggle's name is not always its tag: Slippers is sent as Slippers/Shoes, and switching
        // Blue off drops that tag.
        Assert.Equal(new[] { "Red", "Slippers/Shoes" }, upload(host).GetProperty("tags").EnumerateArray().Select(tag => tag.GetString()));
    }

    [Fact]
    public void uploadAsksFirstThenPublishesTheNewSocksAndReturnsToTheWorkshopMenu()
    {
        Host host = toPreviewMenu();
        host.run("type NameField Argyle");
        host.run("type DescriptionField Warm wool");
        host.run("click Upload");
        host.run("wait 400");
        // rename answers no: the modal closes without uploading, and Upload is selected again.
        host.run("press rename");
        Assert.Null(GameObject.Find("Upload Modal"));
        Assert.Equal("Upload", TestGame.selected);

        JsonElement item = upload(host);
        Assert.Equal("Argyle", item.GetProperty("title").GetString());
        Assert.Equal("Warm wool", item.GetProperty("description").GetString());
        Assert.Equal("public", item.GetProperty("visibility").GetString());
        string published = Path.Combine(Application.persistentDataPath, "Workshop", "1");
        // The four saved views go up as content, and the preview image is copied byte for byte.
        Assert.Equal(4, Directory.GetFiles(Path.Combine(published, "content")).Length);
        Assert.Equal(File.ReadAllBytes(Path.Combine(newSocks, "WORKSHOP_PREVIEW_IMAGE.png")), File.ReadAllBytes(Path.Combine(published, "preview.png")));
        Assert.Equal("Down", TestGame.title.uploadIndicator.GetComponent<Animator>().currentState);
        Assert.Null(GameObject.Find("Upload Modal"));
        // Input is off while the indicator shows the upload, and comes back 1300 later with the
        // Workshop menu up.
        Assert.False(TestGame.title.eventSystem.enabled);
        host.run("wait 1300");
        Assert.True(TestGame.title.eventSystem.enabled);
        Assert.False(TestGame.title.youSureModalUp);
        Assert.Equal("Workshop Menu", TestGame.title.currentMenu.gameObject.name);
    }

    [Fact]
    public void failedUploadSaysSoAndLeavesThePreviewMenuUpToTryAgain()
    {
        Host host = toPreviewMenu();
        // Removing the preview image makes the upload fail.
        File.Delete(Path.Combine(newSocks, "WORKSHOP_PREVIEW_IMAGE.png"));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        host.run("click Upload");
        host.run("wait 400");
        host.run("press tap");
        host.run("wait 1300");
        Assert.Contains("Upload failed", output.ToString());
        Assert.True(TestGame.title.eventSystem.enabled);
        // After the failure, input is enabled again and the Preview Menu stays up, so the upload
        // can be tried again.
        Assert.NotNull(GameObject.Find("Back Prompt"));
        Assert.Equal("Preview Menu", TestGame.title.currentMenu.gameObject.name);
        Assert.Equal("Upload", TestGame.selected);
    }
}
