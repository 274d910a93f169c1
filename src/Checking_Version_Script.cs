using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Checking_Version_Script : MonoBehaviour
{
    public string NextLevel;
    public Text Text_Check_Success;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(numerator_NextLevel());
        Text_Check_Success.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    IEnumerator numerator_NextLevel()
    {
        yield return new WaitForSeconds(2);
        Text_Check_Success.gameObject.SetActive(true);
        yield return new WaitForSeconds(2);
        SceneManager.LoadScene(1);
    }
}
