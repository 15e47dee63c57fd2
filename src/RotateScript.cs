/*
 * Spins the object slowly in place around its starting position and lets messages or the left
 * mouse button steer it. SetRotation turns the idle spin on or off. SendTouchXY and SendMoveXY
 * take "x,y" strings, store a vertically flipped position and raise a flag, and Update uses each
 * flag for one frame. Update records the press point and turns a mostly leftward drag into a spin
 * about the vertical axis, faster for longer drags.
 */
using UnityEngine;

public class RotateScript : MonoBehaviour
{

private Vector2 firstPressPos;
private Vector2 secondPressPos;
private Vector2 currentSwipe;

private Vector3 touchPos;
private Vector3 movePos;
private bool touch;
private bool move;

public bool rotate = true;
private float rotateSpeed = 0.3f;
private float speed ;
private Vector3 point;



void Start () {

  // point is the object's own position, so RotateAround turns it in place rather than orbiting
  // something else.
  point = transform.position;
  transform.LookAt(point);

}


/// <summary>
/// Only the exact lowercase string "yes" enables rotation; any other text disables it.
/// </summary>
void SetRotation(string str){
  if (str.Equals ("yes")) {
    rotate = true;      
  } else {
    rotate = false;
  }
}

void SendTouchXY(string xy){
  touch = true;
  string[] loc = xy.Split(',');
  // The y value is flipped against the screen height, so "100,50" on an 800-pixel-high screen
  // becomes (100, 750, 0); a string without a comma makes loc[1] throw.
  touchPos = new Vector3(float.Parse(loc[0]) ,Screen.height -  float.Parse(loc[1]) ,0f);

}

void SendMoveXY(string xy){
  move = true;
  string[] loc = xy.Split(',');
  movePos = new Vector3(float.Parse(loc[0]) ,Screen.height -  float.Parse(loc[1]) ,0f);

}
void Update ()
{
  if(rotate){
    // -10 times 0.3 gives about -3 degrees per second around the up axis through point.
    transform.RotateAround (point, Vector2.up, -10 * Time.deltaTime* rotateSpeed);
  }else{
    transform.RotateAround (point, Vector2.up, 0);
  }

        //Handling Touch

  if (Input.GetMouseButtonDown(0) || touch) 
  {
    //persist pos of first touch
    touch = false;  
    // A mouse click also lands here, but it records the last touchPos sent by message, not the
    // mouse position.
    firstPressPos = new Vector2(touchPos.x, touchPos.y);
    rigidbody.angularVelocity = Vector2.up * 0;
  }

  if (Input.GetMouseButton(0) || move) 
  {
    move = false;
    secondPressPos = new Vector2(movePos.x, movePos.y);
    float sp = secondPressPos.x - firstPressPos.x;
    if(sp <0){
      // speed is the horizontal drag distance divided by 500, so a drag of -250 pixels gives 0.5.
      speed = -sp/500;
    }else{
      speed = sp/500;
    }


    //create vector from the two points
    currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);

            //normalize the 2d vector
    currentSwipe.Normalize();

            //swipe upwards
    if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
    {}
            //swipe down
    if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
    {}
            //swipe left
    if (currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
    {
      transform.RotateAround (point, Vector2.up, 0);
      // Angular velocity becomes (0, -speed, 0), for example (0, -0.5, 0), and is set again on
      // every frame the drag lasts.
      rigidbody.angularVelocity = Vector2.up * -speed;

    }
            //swipe right
    if (currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
    {}
  }



}

void FixedUpdate()
{
  if(Input.GetMouseButtonDown(0)){
    }
  }
}
