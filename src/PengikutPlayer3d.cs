/*
 * Follows the object tagged Player, found once in Start.
 */
using UnityEngine;

public class PengikutPlayer3d : MonoBehaviour
{

	private CharacterController _controller;
	private Transform _player;

	void Start()
	{
		GameObject playerObject = GameObject.FindGameObjectWithTag("Player");
		_player = playerObject.transform;
		_controller = GetComponent <CharacterController>();
	}
	

	void Update()
	{

		Vector3 offset = _player.position - transform.position;
		// Step grows with distance: 10 units apart at 0.02 s a frame moves 0.2 units.
		_controller.Move(offset * Time.deltaTime);
	}
}
