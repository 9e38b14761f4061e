// The start: does the Unity host's part for the scripts in src/. It builds the objects a scene
// holds, calls Start, then runs one frame a line of standard input and prints what a player sees.
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds one run of the game: the objects Load builds and the UI values it hands them. Run is
/// called once per input line and may call Load again.
/// </summary>
public class Scene
{
    public GameObject cursor, instructions, instructionButton, homeButton, exitButton;
    public SquareScript square;
    public DropdownSample sample;
    /// <summary>
    /// Made once per Scene rather than in Load, so the Score built by a reload writes to the same
    /// Text that the report reads.
    /// </summary>
    public Text scoreText = new Text();
    public TextMeshProUGUI sampleText = new TextMeshProUGUI();
    public TMP_Dropdown withoutPlaceholder = new TMP_Dropdown(), withPlaceholder = new TMP_Dropdown();
    public Dictionary<string, TMP_InputValidator> validators = new Dictionary<string, TMP_InputValidator>{
        {"digits", new TMP_DigitValidator()}, {"phone", new TMP_PhoneNumberValidator()}};
    /// <summary>
    /// Text typed so far for each validator. It outlives frames and reloads, so each type line
    /// appends to what earlier lines left.
    /// </summary>
    public Dictionary<string, string> fields = new Dictionary<string, string>{{"digits", ""}, {"phone", ""}};
    private List<GameObject> objects;

    public Scene()
    {
        Load();
    }

    /// <summary>Builds the scene's objects and calls Start on them, as loading a scene does.</summary>
    void Load()
    {
        cursor = new GameObject();
        // Shown reads this renderer, so cursor and instructions each need one or the report
        // throws.
        cursor.AddComponent<SpriteRenderer>();
        square = cursor.AddComponent<SquareScript>();
        GameObject score = new GameObject();
        score.AddComponent<Score>().solnText = scoreText;
        instructions = new GameObject();
        instructions.AddComponent<SpriteRenderer>();
        instructions.AddComponent<Instructions>();
        instructionButton = new GameObject();
        instructionButton.AddComponent<InstructionButton>();
        homeButton = new GameObject();
        homeButton.AddComponent<HomeButton>();
        exitButton = new GameObject();
        exitButton.AddComponent<ExitScript>();
        GameObject dropdown = new GameObject();
        sample = dropdown.AddComponent<DropdownSample>();
        // Unity fills [SerializeField] fields from the scene.
        SetField(sample, "text", sampleText);
        SetField(sample, "dropdownWithoutPlaceholder", withoutPlaceholder);
        SetField(sample, "dropdownWithPlaceholder", withPlaceholder);
        // Start is sent only after every object exists and the dropdown's fields are set, so a
        // Start that reads them finds them. List order is also the order of Start and Update.
        objects = new List<GameObject>{cursor, score, instructions, instructionButton, homeButton, exitButton, dropdown};
        foreach (GameObject o in objects)
            o.SendMessage("Start");
    }

    /// <summary>
    /// If the type has no private instance field of that name, GetField returns null and the call
    /// throws.
    /// </summary>
    static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    /// <summary>Runs one frame for an input line and returns what a player would now see.</summary>
    public string Run(string line)
    {
        // At most three parts, so the third keeps its spaces: type digits 1a2 b3 gives type,
        // digits and 1a2 b3, and the space reaches the validator as a character. An empty line
        // gives one empty word, which is a frame with no named key down.
        string[] words = line.Trim().Split(' ', 3);
        string changed = "";
        // A bare click has one word and falls through to the key branch; an unknown click target
        // changes nothing but still runs the frame.
        if (words[0] == "click" && words.Length > 1)
        {
            if (words[1] == "instructions") instructionButton.SendMessage("OnMouseDown");
            else if (words[1] == "home") homeButton.SendMessage("OnMouseDown");
            else if (words[1] == "exit") exitButton.SendMessage("OnMouseDown");
            else if (words[1] == "restart") square.reStart();
            else if (words[1] == "dropdown")
            {
                sample.OnButtonClick();
                // Newlines become a literal backslash-n so the sample stays on the report's last
                // line.
                changed = "\nsample: " + sampleText.text.Replace("\n", "\\n");
            }
        }
        else if (words[0] == "select" && words.Length == 3)
        {
            // int.Parse throws on a word that is not a number, and nothing here catches it.
            withoutPlaceholder.value = int.Parse(words[1]);
            withPlaceholder.value = int.Parse(words[2]);
        }
        else if (words[0] == "type" && words.Length == 3 && validators.ContainsKey(words[1]))
        {
            // An input field passes each typed character, its text and its caret to the validator.
            string text = fields[words[1]];
            // The caret starts at the end, so each character is offered as if typed after the
            // existing text.
            int caret = text.Length;
            foreach (char ch in words[2])
                validators[words[1]].Validate(ref text, ref caret, ch);
            fields[words[1]] = text;
            changed = "\n" + words[1] + ": " + text;
        }
        else
            Input.keyDown = words[0];
        foreach (GameObject o in objects)
            o.SendMessage("Update");
        Input.keyDown = null;
        string seen = string.Format("cursor ({0:0.00}, {1:0.00}) {2} | score: {3} | instructions {4}{5}",
            cursor.transform.position.x, cursor.transform.position.y, Shown(cursor), scoreText.text,
            Shown(instructions), changed);
        // The request is reported, cleared so it acts once, and answered by a fresh Load. The old
        // objects leave the list, so later frames update only the new ones.
        if (SceneManager.requestedScene != null)
        {
            seen += "\nload scene " + SceneManager.requestedScene;
            SceneManager.requestedScene = null;
            Load();
        }
        // The flag is not cleared here. Main stops reading once this output is printed.
        if (Application.quitRequested)
            seen += "\nquit";
        return seen;
    }

    static string Shown(GameObject o)
    {
        return o.GetComponent<SpriteRenderer>().color.a > 0 ? "shown" : "hidden";
    }
}

public static class Program
{
    public static void Main()
    {
        Scene scene = new Scene();
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
            Console.WriteLine(scene.Run(line));
    }
}
