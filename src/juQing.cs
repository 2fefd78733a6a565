/*
 * Typewriter text. On Awake it picks the TextAsset at index GameManager.level, splits it into
 * lines and reveals the first line into the Text on this object, one character every textSpeed
 * seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class juQing : MonoBehaviour
{
    [Header("UI组件")]
    public Text textLabel;

    [Header("文本文件")]
    public TextAsset[] textFile;
    public int index;
    public float textSpeed = 0.1f;

    List<string> textList = new List<string>();

    private void Awake()
    {
        
        // Replaces any textLabel set in the inspector with the Text component on this object.
        textLabel = GetComponent<Text>();
        // textFile needs an entry for the current level. For example, level 2 reads textFile[2].
        GetTextFromFile(textFile[GameManager.level]);
        print(textFile[GameManager.level]);
        StartCoroutine(SetTextUI());

    }

    void GetTextFromFile(TextAsset file)
    {
        textList.Clear();
        index = 0;

        // Splitting on '\n' alone leaves any carriage return at the end of a line in that line's
        // text.
        var lineData = file.text.Split('\n');

        foreach (var line in lineData)
        {
            textList.Add(line);
        }
    }

    IEnumerator SetTextUI()
    {
        textLabel.text = "";

        print(textList[index]);
        // Each character waits textSpeed seconds. For example, a 20-character line at 0.1 takes
        // about 2 seconds.
        for (int i = 0; i < textList[index].Length; i++)
        {
            textLabel.text += textList[index][i];
            yield return new WaitForSeconds(textSpeed);
        }

        index++;
    }
}
